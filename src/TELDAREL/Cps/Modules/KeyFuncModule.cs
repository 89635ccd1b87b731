/*
 * Binds the file's Buttons.ButtonList to its grid; ModuleFactoryTests show the factory returns
 * this class for the App entry named ButtonsModule.
 */
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Interfaces;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    /// <summary>
    /// 按键功能
    /// </summary>
    class KeyFuncModule : PanelModule
    {
        public override string Name => nameof(KeyFuncModule);

        public KeyFuncModule(IModuleService service, CpsFile file) : base(service, file) { }

        public override void BindData(DataLayout data)
        {
            BindList(data.Buttons.ButtonList);
        }
    }
}
