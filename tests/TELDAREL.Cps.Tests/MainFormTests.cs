/*
 * Drives the real main form: opens the channel panel from the module list, creates, deletes and
 * edits channels through its context menu and grid, then switches languages and checks the list,
 * panel and menu texts.
 */
using Ralmevik.TELDAREL.Cps.DTO;
using Ralmevik.TELDAREL.Cps.Modules;
using Ralmevik.TELDAREL.Cps.UI;
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

namespace Ralmevik.TELDAREL.Cps.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void Start_edits_channels_and_switches_language()
        {
            using (var form = new MainForm())
            {
                form.Show();
                // Lets the Shown handler and pending layout run.
                Application.DoEvents();
                ListView list = form.Controls.OfType<ListView>().Single();
                // All 18 modules are listed because the form enables every header entry.
                Assert.Equal(18, list.Items.Count);
                ListViewItem channels = list.Items.Cast<ListViewItem>().Single(i => i.Tag is ChannelModule);
                channels.Selected = true;
                // Raises ItemActivate as a double-click would, which opens the channel panel.
                typeof(ListView).GetMethod("OnItemActivate", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(list, new object[] { EventArgs.Empty });
                ModulePanel panel = form.Controls.OfType<DockPanel>().Single().Contents.OfType<ModulePanel>()
                    .Single(p => p.Name == "ChannelModule");
                ContextMenuStrip menu = panel.Grid.ContextMenuStrip;

                // With no rows, Delete finds no current channel and does nothing.
                menu.Items["Delete"].PerformClick();
                menu.Items["New"].PerformClick();
                menu.Items["New"].PerformClick();
                Assert.Equal(2, panel.Grid.Rows.Count);
                panel.Grid.CurrentCell = panel.Grid.Rows[0].Cells[0];
                // Deleting the first of two channels leaves "Channel 1", which SortIndex renumbers
                // to 0.
                menu.Items["Delete"].PerformClick();
                var left = (ChannelInfo)panel.Grid.Rows.Cast<DataGridViewRow>().Single().DataBoundItem;
                Assert.Equal("Channel 1", left.Name);
                Assert.Equal(0, left.ChanIndex);
                // Typing into the RxFreq cell must write 4242 through to the bound channel.
                panel.Grid.CurrentCell = panel.Grid.Rows[0].Cells["RxFreq"];
                Assert.True(panel.Grid.BeginEdit(true));
                panel.Grid.EditingControl.Text = "4242";
                panel.Grid.EndEdit();
                Assert.Equal(4242u, left.RxFreq);

                var language = (ToolStripMenuItem)form.MainMenuStrip.Items[0];
                // Switching to zh-CN relabels the list item, the open panel title and the menu
                // items.
                language.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "zh-CN").PerformClick();
                Assert.Equal("通道", channels.Text);
                Assert.Equal("通道", panel.Text);
                Assert.Equal("新建通道", menu.Items["New"].Text);
                language.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "en-US").PerformClick();
                // Switching back restores the English caption.
                Assert.Equal("Channels", channels.Text);
            }
        }
    }
}
