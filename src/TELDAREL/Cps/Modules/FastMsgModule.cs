/*
 * Panel module without a bound list: the panel is empty and titled by the FastMsgModule.Caption
 * string.
 */
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Interfaces;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    class FastMsgModule : PanelModule
    {
        public override string Name => nameof(FastMsgModule);

        public FastMsgModule(IModuleService service, CpsFile file) : base(service, file) { }
    }
}
