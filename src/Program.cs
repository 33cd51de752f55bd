/*
 * Turns on visual styles, then runs the MagellanAPP window until it closes.
 */
using System;
using System.Windows.Forms;

namespace MagellanAPP
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new MagellanAPP());
        }
    }
}
