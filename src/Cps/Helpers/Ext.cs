/*
 * Extension helpers for WinForms hit-testing and selection: the ListView pair reads the first
 * selected item's index and its Tag, returning -1 or null when nothing is selected. GetRowIndexAt
 * maps a vertical coordinate to the displayed DataGridView row under it, or -1.
 */
using System.Windows.Forms;

namespace Ralmevik.Cps.Helpers
{
    public static class Ext
    {
        public static int GetSelectedIndex(this ListView lv)
        {
            if ( lv.SelectedIndices.Count == 0)
            {
                return -1;
            }
            return lv.SelectedIndices[0];
        }
        public static T GetSelectedTag<T>(this ListView lv) where T : class
        {
            int index = lv.GetSelectedIndex();
            if (index < 0)
            {
                return default(T);
            }
            // A Tag of another type also yields null through the as cast.
            return lv.Items[index].Tag as T;
        }        


        public static int GetRowIndexAt(this DataGridView view, int mouseLocation_Y)
        {
            if (view.FirstDisplayedScrollingRowIndex < 0) return -1;

            if (view.ColumnHeadersVisible && mouseLocation_Y <= view.ColumnHeadersHeight) return -1;

            int rowIndex = view.FirstDisplayedScrollingRowIndex;

            int DisplayedCount = view.DisplayedRowCount(true);

            // Hidden rows advance only rowIndex, so only visible rows use up the displayed-row
            // count.
            for (int i = 1; i <= DisplayedCount; )
            {
                if (view.Rows[rowIndex].Visible == false)
                {
                    rowIndex++;
                    continue;
                }

                var r = view.GetRowDisplayRectangle(rowIndex, true);

                if (r.Top <= mouseLocation_Y && mouseLocation_Y < r.Bottom) return rowIndex;

                i++;
                rowIndex++;
            }

            return -1;
        }
    }
}
