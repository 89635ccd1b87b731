/*
 * Lets MainForm list a module by Caption, show, relabel and rebind it, and hear of edits through
 * DataObjectChanged.
 */
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Data;
using System;
using WeifenLuo.WinFormsUI.Docking;

namespace Ralmevik.TELDAREL.Cps.Interfaces
{
    /// <summary>
    /// 主窗体所见的模块
    /// </summary>
    interface IModule
    {
        string Caption { get; }
        event EventHandler DataObjectChanged;
        void ChangeLanguage(I18n lang);
        void Show(DockPanel dockPanel);
        void BindData(DataLayout data);
    }
}
