/*
 * Shows a module as one ModulePanel and keeps the last list given to BindList, so a panel made
 * later, or again after being closed, binds that same list. Show builds a panel in the order Bind,
 * SetUpPanel, ChangeLanguage: setup sees the grid made by Bind, and menu items added in setup get
 * their texts from the language step that follows.
 */
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Interfaces;
using Ralmevik.TELDAREL.Cps.UI;
using WeifenLuo.WinFormsUI.Docking;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    /// <summary>
    /// 以 ModulePanel 显示的模块
    /// </summary>
    internal abstract class PanelModule : ModuleBase
    {
        ModulePanel _panel;
        object _list;

        protected PanelModule(IModuleService service, CpsFile file) : base(service, file) { }

        protected override IModulePanel ModulePanel => _panel;

        /// <summary>
        /// A panel that was never made or was closed is made anew.
        /// </summary>
        public override void Show(DockPanel dockPanel)
        {
            if (_panel == null || _panel.IsDisposed)
            {
                _panel = new ModulePanel(Name);
                _panel.Bind(_list);
                SetUpPanel(_panel);
                _panel.ChangeLanguage(ModuleService.I18N);
            }
            _panel.Show(dockPanel, DockState.Document);
        }

        public override void BindData(DataLayout data) { }

        /// <summary>
        /// Grid is null here when no list was bound.
        /// </summary>
        protected virtual void SetUpPanel(ModulePanel panel) { }

        protected void BindList(object list)
        {
            _list = list;
            if (_panel != null && !_panel.IsDisposed)
                _panel.Bind(list);
        }
    }
}
