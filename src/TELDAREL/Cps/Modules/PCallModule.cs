/*
 * Binds nothing; its panel is empty and takes its title from PCallModule.Caption.
 */
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Interfaces;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    class PCallModule : PanelModule
    {
        public override string Name => nameof(PCallModule);

        public PCallModule(IModuleService service, CpsFile file) : base(service, file) { }
    }
}
