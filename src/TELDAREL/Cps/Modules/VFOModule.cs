/*
 * No list bound; the panel is empty and titled by VFOModule.Caption.
 */
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Interfaces;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    class VFOModule : PanelModule
    {
        public override string Name => nameof(VFOModule);

        public VFOModule(IModuleService service, CpsFile file) : base(service, file) { }
    }
}
