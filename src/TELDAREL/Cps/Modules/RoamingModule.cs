/*
 * Named panel module without data: the panel opens empty under the RoamingModule.Caption title.
 */
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Interfaces;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    class RoamingModule : PanelModule
    {
        public override string Name => nameof(RoamingModule);

        public RoamingModule(IModuleService service, CpsFile file) : base(service, file) { }
    }
}
