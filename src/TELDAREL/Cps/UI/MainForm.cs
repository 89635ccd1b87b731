/*
 * Builds the main window: a module list on the left and a dock panel for module panels. For each
 * App.ModulesInfo entry the constructor enables a header entry, creates the module, binds it to
 * the file data and lists it with the module as item Tag; activating an item shows that module's
 * panel.
 */
using Ralmevik.Cps.Helpers;
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Interfaces;
using Ralmevik.TELDAREL.Cps.Modules;
using System;
using System.IO;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace Ralmevik.TELDAREL.Cps.UI
{
    /// <summary>
    /// 主窗体：左侧模块列表，右侧停靠面板
    /// </summary>
    class MainForm : Form
    {
        readonly CpsFile _file = new CpsFile();
        readonly ListView _moduleList = new ListView { Dock = DockStyle.Left, Width = 200, View = View.List, MultiSelect = false };
        readonly DockPanel _dockPanel = new DockPanel
        {
            Dock = DockStyle.Fill,
            DocumentStyle = DocumentStyle.DockingWindow,
            Theme = new VS2015LightTheme()
        };

        public MainForm()
        {
            Text = "TELDAREL CPS";
            Width = 1000;
            Height = 700;
            var language = new ToolStripMenuItem("Language");
            foreach (string path in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Lang"), "*.lang"))
                language.DropDownItems.Add(Path.GetFileNameWithoutExtension(path), null, (s, e) => ChangeLanguage(new I18n(path)));
            var menu = new MenuStrip();
            menu.Items.Add(language);
            // Docking runs from the last added control, so the menu takes the top, the list the
            // left and the dock panel fills the rest.
            Controls.Add(_dockPanel);
            Controls.Add(_moduleList);
            Controls.Add(menu);
            MainMenuStrip = menu;

            foreach (CpsModuleInfo info in App.Instance.ModulesInfo)
            {
                // The entry must exist and be enabled before Create, which returns null for a
                // module without one.
                _file.Data.Header.ModulesInfo.Add(new HeaderModuleInfo { Index = info.Idx, Enable = true });
                IModule module = ModuleFactory.Create(info, _file);
                if (module == null) continue;
                module.BindData(_file.Data);
                module.DataObjectChanged += (s, e) =>
                {
                    // Every listed module rebinds to the same data, and open panels with a list
                    // reset their grid, so an edit shows everywhere.
                    foreach (ListViewItem item in _moduleList.Items)
                        ((IModule)item.Tag).BindData(_file.Data);
                };
                _moduleList.Items.Add(new ListViewItem(module.Caption) { Tag = module });
            }
            _moduleList.ItemActivate += (s, e) => _moduleList.GetSelectedTag<IModule>()?.Show(_dockPanel);
            // The first item is HomeModule, first in App.ModulesInfo.
            Shown += (s, e) => ((IModule)_moduleList.Items[0].Tag).Show(_dockPanel);
        }

        void ChangeLanguage(I18n lang)
        {
            // The shared service changes first, then each module relabels itself and its item text
            // is read back from Caption.
            App.Instance.ModuleService.I18N = lang;
            foreach (ListViewItem item in _moduleList.Items)
            {
                var module = (IModule)item.Tag;
                module.ChangeLanguage(lang);
                item.Text = module.Caption;
            }
        }
    }
}
