/*
 * Keeps the current language; MainForm.ChangeLanguage replaces I18N before relabelling modules.
 */
using Ralmevik.TELDAREL.Cps.Interfaces;

namespace Ralmevik.TELDAREL.Cps.Core
{
    /// <summary>
    /// 模块共用的服务；切换语言时设置 I18N
    /// </summary>
    class ModuleService : IModuleService
    {
        public I18n I18N { get; set; }
    }
}
