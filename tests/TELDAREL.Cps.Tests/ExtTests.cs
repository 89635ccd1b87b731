/*
 * Checks ListView and DataGridView helpers: the selected index and Tag, with -1 and null when
 * nothing is selected, and the row found under a Y position, skipping hidden rows.
 */
using Ralmevik.Cps.Helpers;
using System.Windows.Forms;
using Xunit;

namespace Ralmevik.TELDAREL.Cps.Tests
{
    public class ExtTests
    {
        [Fact]
        public void ListView_selection_gives_index_and_tag()
        {
            using (var form = new Form())
            {
                var list = new ListView();
                form.Controls.Add(list);
                list.Items.Add(new ListViewItem("a") { Tag = "A" });
                list.Items.Add(new ListViewItem("b") { Tag = "B" });
                // Showing the form gives the controls handles and a real layout for the checks
                // below.
                form.Show();
                Assert.Equal(-1, list.GetSelectedIndex());
                Assert.Null(list.GetSelectedTag<string>());
                list.Items[1].Selected = true;
                Assert.Equal(1, list.GetSelectedIndex());
                Assert.Equal("B", list.GetSelectedTag<string>());
            }
        }

        [Fact]
        public void GetRowIndexAt_finds_the_visible_row_under_Y()
        {
            using (var form = new Form())
            {
                // No new-row line, so the grid has exactly the three added rows.
                var grid = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false };
                form.Controls.Add(grid);
                grid.Columns.Add("c", "c");
                grid.Rows.Add(3);
                form.Show();
                // A Y inside the column header matches no row.
                Assert.Equal(-1, grid.GetRowIndexAt(grid.ColumnHeadersHeight - 1));
                Assert.Equal(1, grid.GetRowIndexAt(grid.GetRowDisplayRectangle(1, true).Top));
                grid.Rows[0].Visible = false;
                // With row 0 hidden, a Y near the bottom of row 2 still gives 2, so hidden rows
                // are not counted.
                Assert.Equal(2, grid.GetRowIndexAt(grid.GetRowDisplayRectangle(2, true).Bottom - 1));
            }
        }
    }
}
