/*
 * Binds no list; its panel carries no grid and is captioned from RcvGroupModule.Caption.
 */
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Interfaces;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    class RcvGroupModule : PanelModule
    {
        public override string Name => nameof(RcvGroupModule);

        public RcvGroupModule(IModuleService service, CpsFile file) : base(service, file) { }
    }
}
