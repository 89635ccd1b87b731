/*
 * Panel module with no data bound: its panel opens empty, titled from the key
 * BasicInfoModule.Caption.
 */
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Interfaces;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    class BasicInfoModule : PanelModule
    {
        public override string Name => nameof(BasicInfoModule);

        public BasicInfoModule(IModuleService service, CpsFile file) : base(service, file) { }
    }
}
