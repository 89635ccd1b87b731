/*
 * Binds nothing, so its panel shows no grid, only the title from ScanListModule.Caption.
 */
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Interfaces;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    class ScanListModule : PanelModule
    {
        public override string Name => nameof(ScanListModule);

        public ScanListModule(IModuleService service, CpsFile file) : base(service, file) { }
    }
}
