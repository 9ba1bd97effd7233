using System;
using System.Windows.Forms;

namespace BackOffice
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            BOApp.InitTelleRen();
            Application.Run(new MainBoForm());
        }
    }
}
