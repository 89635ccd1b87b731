/*
 * Enables visual styles, then runs the main form on an STA thread until it closes.
 */
using Ralmevik.TELDAREL.Cps.UI;
using System;
using System.Windows.Forms;

namespace Ralmevik.TELDAREL.Cps
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new MainForm());
        }
    }
}
