using Ralmevik.TELDAREL.Cps.Core;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace Ralmevik.TELDAREL.Cps.UI
{
    /// <summary>
    /// 每个模块显示的面板；绑定列表后才有表格
    /// </summary>
    class ModulePanel : DockContent, IModulePanel
    {
        public DataGridView Grid { get; private set; }

        public ModulePanel(string name)
        {
            Name = name;
        }

        /// <summary>
        /// The list itself is the DataSource: under Mono the grid crashes when a user types into a
        /// BindingSource's new row. Binding again refreshes the rows.
        /// </summary>
        public void Bind(object list)
        {
            if (list == null) return;
            if (Grid == null)
            {
                Grid = new DataGridView { Dock = DockStyle.Fill };
                // Under Mono the columns of a plain list come read-only.
                Grid.ColumnAdded += (s, e) => e.Column.ReadOnly = false;
                Controls.Add(Grid);
            }
            Grid.DataSource = null;
            Grid.DataSource = list;
        }

        public void ChangeLanguage(I18n lang)
        {
            Text = lang.GetString(Name + ".Caption");
            if (Grid?.ContextMenuStrip == null) return;
            foreach (ToolStripItem item in Grid.ContextMenuStrip.Items)
                item.Text = lang.GetString(Name + "." + item.Name);
        }
    }
}
