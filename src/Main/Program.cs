/*
 * Entry point: enables visual styles and GDI text rendering, then runs frmMain until it closes.
 */
using System;
using System.Windows.Forms;

namespace Radio_program_clock
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain());
        }
    }
}
