/*
 * Runs Form1 as the main window on a single-threaded apartment thread with visual styles.
 */
using System;
using System.Windows.Forms;

namespace UCGF
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
