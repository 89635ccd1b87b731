/*
 * Common base for the editor's modules. The constructor stores the service and file, then calls
 * InitModule, which by default looks up the caption under the key Name + ".Caption".
 * ChangeLanguage repeats that lookup and passes the language on to the panel. Subclasses supply
 * the panel, showing and data binding, and call ThrowDataObjectChanged to tell listeners their
 * data changed.
 */
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.DTO;
using Ralmevik.TELDAREL.Cps.Interfaces;
using Ralmevik.TELDAREL.Cps.UI;
using System;
using WeifenLuo.WinFormsUI.Docking;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    internal abstract class ModuleBase : IModule
    {
        /// <summary>
        /// 模块标题，对应界面操作的按钮以及说明文字
        /// </summary>
        public abstract string Name { get; }

        public IModuleService ModuleService { get; set; }

        public string Caption { get; protected set; }

        /// <summary>
        /// Set only by the constructor, so a module stays tied to one file for its lifetime.
        /// </summary>
        public CpsFile CpsFile { get; }

        protected abstract IModulePanel ModulePanel { get; }

        protected ModuleBase(IModuleService service, CpsFile file)
        {
            ModuleService = service;
            CpsFile = file;
            // Runs inside the base constructor, so an override executes before the derived
            // constructor body and must not rely on fields that body assigns. The abstract Name is
            // read here for the same reason.
            InitModule();
        }

        protected virtual void InitModule()
        {
            Caption = ModuleService.I18N.GetString(Name + ".Caption");
        }

        public event EventHandler DataObjectChanged;
        protected void ThrowDataObjectChanged()
        {
            // Sender is the module itself; with no subscribers this does nothing.
            DataObjectChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Both the caption and the panel are refreshed from lang.
        /// </summary>
        public void ChangeLanguage(I18n lang)
        {
            Caption = lang.GetString(Name + ".Caption");
            // The panel may not exist yet or may have been closed, so only the caption is updated
            // then.
            if (ModulePanel != null && !ModulePanel.IsDisposed)
                ModulePanel.ChangeLanguage(lang);
        }

        /// <summary>
        /// 将界面操作的数据保存到内部数据对应的值（如果有需要）
        /// </summary>
        public virtual void CollectValues() { }

        public abstract void Show(DockPanel dockPanel);

        /// <summary>
        /// 绑定数据（当对应模块中可以读取到值时）
        /// </summary>
        public abstract void BindData(DataLayout data);

        public virtual void Dispose() { }
    }
}
