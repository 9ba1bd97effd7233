/*
 * Runs one batch export. It points TelleRen at the resolved connection string, logs the settings
 * used, loads the last 90 days of data and writes it to the Italian and French export paths.
 */
using System;
using ElectronicInvoice.DataSources;
using TelleRen;

namespace ElectronicInvoice
{
    public static class ElectronicInvoiceBatchExport
    {
        public static void Export()
        {
            try
            {
                // Only the connection string is copied here; the other TelleRen Defaults hold
                // resolved values only if EIApp.InitTelleRen was called earlier.
                TelleRen.Defaults.ConnectionString = EIApp.ConnectionString;

                string exportPath   = EIApp.BatchExportPath;
                string exportPathFR = EIApp.BatchExportPathFR;

                TelleRen.LogHandling.LogMessageToDisk(
                    string.Format("Starting batch export for CompanyId={0}, StoreId={1}, ItalianPath={2}, FrenchPath={3}",
                        EIApp.CompanyId, EIApp.StoreId, exportPath, exportPathFR),
                    "EInvoice");

                SpesometroDataSet dsSpesometro = new SpesometroDataSet();
                ElectronicInvoiceData myEIData = new ElectronicInvoiceData();

                // Load the last 90 days of data
                myEIData.LoadData(ref dsSpesometro,
                    DateTime.Now.AddDays(-90),
                    DateTime.Now,
                    'N');

                // Export to disk
                myEIData.ExportAllBatchDataToDisc(exportPath, exportPathFR);

                TelleRen.LogHandling.LogMessageToDisk("Finished batch export", "EInvoice");
            }
            catch (Exception ex)
            {
                // Any exception is logged to disk and swallowed, so callers cannot tell a failed
                // export from a successful one.
                TelleRen.LogHandling.LogMessageToDisk(ex.ToString(), "EInvoice");
            }
        }
    }
}
