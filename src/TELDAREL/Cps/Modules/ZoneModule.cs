/*
 * Binds no list, leaving its panel gridless with the ZoneModule.Caption title.
 */
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Interfaces;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    class ZoneModule : PanelModule
    {
        public override string Name => nameof(ZoneModule);

        public ZoneModule(IModuleService service, CpsFile file) : base(service, file) { }
    }
}
