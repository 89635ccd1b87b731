/*
 * Binds the file's channel list to the panel grid and gives the grid a context menu to add and
 * delete channels. Each change raises DataObjectChanged, on which MainForm rebinds every module,
 * so the grid shows the new rows. Menu items start without text; PanelModule.Show labels them from
 * the keys ChannelModule.New and ChannelModule.Delete.
 */
using Ralmevik.Cps.Helpers;
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.DTO;
using Ralmevik.TELDAREL.Cps.Interfaces;
using Ralmevik.TELDAREL.Cps.UI;
using System.Windows.Forms;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    /// <summary>
    /// 通道
    /// </summary>
    class ChannelModule : PanelModule
    {
        public override string Name => nameof(ChannelModule);

        public ChannelModule(IModuleService service, CpsFile file) : base(service, file) { }

        public override void BindData(DataLayout data)
        {
            BindList(data.Channels.ChannelList);
        }

        /// <summary>
        /// 表格的右键菜单：新建、删除通道
        /// </summary>
        protected override void SetUpPanel(ModulePanel panel)
        {
            DataGridView grid = panel.Grid;
            ChannelsData channels = CpsFile.Data.Channels;
            grid.ContextMenuStrip = new ContextMenuStrip();
            grid.ContextMenuStrip.Items.Add(new ToolStripMenuItem(null, null, (s, e) =>
            {
                channels.CreateNew();
                ThrowDataObjectChanged();
            }) { Name = "New" });
            grid.ContextMenuStrip.Items.Add(new ToolStripMenuItem(null, null, (s, e) =>
            {
                // No current row, or a row not bound to a ChannelInfo, leaves the list unchanged.
                if (!(grid.CurrentRow?.DataBoundItem is ChannelInfo channel)) return;
                channels.Remove(channel);
                // Renumbers the rest by position: deleting channel 0 of two leaves the other at
                // index 0.
                channels.SortIndex();
                ThrowDataObjectChanged();
            }) { Name = "Delete" });
            // A right click first selects the row under the mouse.
            grid.MouseDown += (s, e) =>
            {
                if (e.Button != MouseButtons.Right) return;
                // GetRowIndexAt gives -1 over the header, and then the current cell is kept.
                int row = grid.GetRowIndexAt(e.Y);
                if (row >= 0)
                    grid.CurrentCell = grid.Rows[row].Cells[0];
            };
        }
    }
}
