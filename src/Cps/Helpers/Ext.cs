using System.Windows.Forms;

namespace Ralmevik.Cps.Helpers
{
    public static class Ext
    {
        /// <summary>
        /// Returns -1 when nothing is selected, otherwise the first selected index.
        /// </summary>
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
            return lv.Items[index].Tag as T;
        }        


        public static int GetRowIndexAt(this DataGridView View, int mouseLocation_Y)
        {
            // Negative means no row is on screen, so nothing can lie under the mouse.
            if (View.FirstDisplayedScrollingRowIndex < 0) return -1;

            if (View.ColumnHeadersVisible && mouseLocation_Y <= View.ColumnHeadersHeight) return -1;

            int RowCount = View.FirstDisplayedScrollingRowIndex;

            int DisplayedCount = View.DisplayedRowCount(true);

            // Hidden rows are skipped without advancing i, so the loop covers exactly
            // DisplayedCount visible rows; e.g. first row 3 hidden, 4 and 5 shown with count 2
            // checks rows 4 and 5.
            for (int i = 1; i <= DisplayedCount; )
            {
                if (View.Rows[RowCount].Visible == false)
                {
                    RowCount++;
                    continue;
                }

                var r = View.GetRowDisplayRectangle(RowCount, true);

                // Top is inclusive and Bottom exclusive, so a boundary pixel maps to one row only.
                if (r.Top <= mouseLocation_Y && mouseLocation_Y < r.Bottom) return RowCount;

                i++;
                RowCount++;
            }

            return -1;
        }
    }
}
