/*
 * Binds no list, so its panel has no grid, only a caption looked up under
 * BaseConfigsModule.Caption.
 */
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Interfaces;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    class BaseConfigsModule : PanelModule
    {
        public override string Name => nameof(BaseConfigsModule);

        public BaseConfigsModule(IModuleService service, CpsFile file) : base(service, file) { }
    }
}
