/*
 * No list is bound, so the panel opens without a grid, titled via OneKeyCallModule.Caption.
 */
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Interfaces;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    class OneKeyCallModule : PanelModule
    {
        public override string Name => nameof(OneKeyCallModule);

        public OneKeyCallModule(IModuleService service, CpsFile file) : base(service, file) { }
    }
}
