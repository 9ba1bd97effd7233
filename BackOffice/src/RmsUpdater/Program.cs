/*
 * Starts the desktop program and runs frmRMSUpdater as its main window, returning once that window
 * closes.
 */
using System;
using System.Windows.Forms;
using BackOffice;

namespace RmsUpdater
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before any window is created, or it throws.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmRMSUpdater());
        }
    }
}
