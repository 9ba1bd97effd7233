/*
 * Starts the application: after visual-style setup and BOApp.InitTelleRen, it sets
 * RenviRen.ConnectionHelper's connection string, connects without creating schema, then runs
 * MainBoForm until it closes.
 */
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
            RenviRen.ConnectionHelper.ConnectionString = BOApp.RemoteConnectionString;
            RenviRen.ConnectionHelper.Connect(DevExpress.Xpo.DB.AutoCreateOption.SchemaAlreadyExists);
            Application.Run(new MainBoForm());
        }
    }
}
