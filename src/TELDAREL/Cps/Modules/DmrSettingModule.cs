/*
 * Binds no list, so its panel holds no grid and just takes its title from
 * DmrSettingModule.Caption.
 */
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Interfaces;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    class DmrSettingModule : PanelModule
    {
        public override string Name => nameof(DmrSettingModule);

        public DmrSettingModule(IModuleService service, CpsFile file) : base(service, file) { }
    }
}
