/*
 * Panel module that binds no list; its panel stays gridless and is titled from
 * MimaListModule.Caption.
 */
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Interfaces;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    class MimaListModule : PanelModule
    {
        public override string Name => nameof(MimaListModule);

        public MimaListModule(IModuleService service, CpsFile file) : base(service, file) { }
    }
}
