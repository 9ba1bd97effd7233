using System;
using System.Windows.Forms;

namespace ElectronicInvoice
{
    static class Program
    {
        /// <summary>
        /// Opens ExportElectronicInvoice; with the argument "batch" runs the unattended export instead.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            if (args.Length > 0 && args[0] == "batch")
            {
                ElectronicInvoiceBatchExport.Export();
                return;
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The screen closes itself when it cannot reach its database: then there is nothing to run.
            ExportElectronicInvoice form = new ExportElectronicInvoice();
            if (!form.IsDisposed)
                Application.Run(form);
        }
    }
}
