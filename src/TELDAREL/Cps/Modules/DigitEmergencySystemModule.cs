/*
 * Named panel module only; with nothing bound its panel stays empty apart from the
 * DigitEmergencySystemModule.Caption title.
 */
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Interfaces;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    class DigitEmergencySystemModule : PanelModule
    {
        public override string Name => nameof(DigitEmergencySystemModule);

        public DigitEmergencySystemModule(IModuleService service, CpsFile file) : base(service, file) { }
    }
}
