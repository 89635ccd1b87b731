/*
 * Binds nothing, so its panel shows no grid, only the GPSModule.Caption title.
 */
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Interfaces;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    class GPSModule : PanelModule
    {
        public override string Name => nameof(GPSModule);

        public GPSModule(IModuleService service, CpsFile file) : base(service, file) { }
    }
}
