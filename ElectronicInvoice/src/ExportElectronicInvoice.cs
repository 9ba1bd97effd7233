/*
 * Shows the customers found by the shared ElectronicInvoiceData loader in a master-detail grid and
 * exports the selected ones to disk. LoadData fills the data set for the chosen date range and
 * load type, then selects every customer row. The export button refuses the selection if any row
 * carries errors, creates a new timestamped folder, passes the selected rows to the loader's
 * export and opens that folder. Grid events compute each customer's net total, split error text
 * into lines and colour rows that have errors.
 */
using TelleRen;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using ElectronicInvoice.DataSources;

using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;

namespace ElectronicInvoice
{
    public partial class ExportElectronicInvoice : GridForm
    {
        /// <summary>
        /// Created once in the constructor and used for both loading and exporting.
        /// </summary>
        ElectronicInvoiceData electonicInvoiceData;


        public ExportElectronicInvoice()
        {
            try
            {
                InitializeComponent();
                electonicInvoiceData = new ElectronicInvoiceData();
            }
            catch (Exception exc)
            {
                // If setup fails, the error is reported and the form closes.
                ErrorHandling.HandleException(exc);
                Close();
            }
        }

        private void ExportSpesometroForm_Load(object sender, EventArgs e)
        {
            try
            {
                // Default range is the last month up to now; LoadData reads these editors.
                deFrom.DateTime = DateTime.Now.AddMonths(-1);
                deTo.DateTime = DateTime.Now;
            }
            catch (Exception exc)
            {
                ErrorHandling.HandleException(exc);
            }
        }

        protected override void LoadData()
        {
            try
            {
                electonicInvoiceData.LoadData(ref spesometroDataSet1, deFrom.DateTime, deTo.DateTime, GetLoadType());                
                // Only the customer table is checked; an empty result still refreshes the grid.
                if (spesometroDataSet1.SpesometroCessionarioDTE.Count == 0)
                    Messages.ShowMessageInfo("No data to show!");
                // Forces the grid to bind to the refreshed data before selecting, so that
                // SelectAll sees the new rows and every customer is selected for export by
                // default.
                gridControl1.ForceInitialize();
                gridViewContacts.SelectAll();
            }
            catch(Exception ex)
            {
                ErrorHandling.HandleException(ex);
            }
        }

        private char GetLoadType()
        {
            // Maps the radio items to a code: index 2 gives 'T', 1 gives 'E', and 0 or no
            // selection gives 'N'.
            if (rgLoadType.SelectedIndex == 2)
                return 'T';
            else if (rgLoadType.SelectedIndex == 1)
                return 'E';
            else
                return 'N';
        }

        private void sbExportToXMLElectronicInvoice_Click(object sender, EventArgs e)
        {
            try
            {
                if (gridViewContacts.SelectedRowsCount == 0)
                    return;
                // Throws on any invalid row; the catch below reports it, so no folder is created
                // and nothing is exported.
                ValidateSelectedRows();
                var currentDstPath = GetDirectoryPath(electonicInvoiceData.GetDefaultDiscExportFolderName());
                var invoiceInfoList = GetSelectedRows();
                electonicInvoiceData.ExporSelectedDataToDisc(currentDstPath, invoiceInfoList);
                Messages.ShowMessageInfo(Properties.Resources.General_ExportSuccessfully);
                Process.Start(currentDstPath);
            }
            catch (Exception ex)
            {
                ErrorHandling.HandleException(ex);
            }
        }

        /// <summary>
        /// A row counts as invalid when its Errori field is not null, the same test RowStyle uses
        /// to colour it pink.
        /// </summary>
        private void ValidateSelectedRows()
        {
            foreach (var rowHandle in gridViewContacts.GetSelectedRows())
            {
                var row = gridViewContacts.GetDataRow(rowHandle) as SpesometroDataSet.SpesometroCessionarioDTERow;
                if (!row.IsErroriNull())
                    throw new Exception("Alcune delle righe selezionate non sono valide. Risolvi gli errori o deseleziona le righe non valide e riprova.");
            }
        }

        private string GetDirectoryPath(string formatFolderName = "Fattura Elettronica")
        {
            var initialPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            // Builds Documents\{folder}\{MM-yyyy}\{dd-MM-yyyy HHmmss}, giving one subfolder per
            // month and one per export run.
            var currentFolderName = $@"{initialPath}\{formatFolderName}\{DateTime.Now:MM-yyyy}\{DateTime.Now:dd-MM-yyyy HHmmss}";
            // CreateDirectory also creates any missing parent folders.
            var di = Directory.CreateDirectory(currentFolderName);

            return di.FullName;
        }

        private List<SpesometroDataSet.SpesometroCessionarioDTERow> GetSelectedRows()
        {
            var nrOfSelectedItems = gridViewContacts.SelectedRowsCount;
            var result = new List<SpesometroDataSet.SpesometroCessionarioDTERow>();

            // GetSelectedRows returns row handles of the contacts view; each is turned back into
            // its typed data row.
            foreach (var row in gridViewContacts.GetSelectedRows())
            {
                var invoiceInfo = gridViewContacts.GetDataRow(row) as SpesometroDataSet.SpesometroCessionarioDTERow;
                result.Add(invoiceInfo);
            }

            return result;
        }

        private void gridViewContacts_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            try
            {
                if (e.Column == colTotalAmount)
                {
                    DataRowView drv = e.Row as DataRowView;
                    SpesometroDataSet.SpesometroCessionarioDTERow row = drv.Row as SpesometroDataSet.SpesometroCessionarioDTERow;
                    if (row == null)
                    {
                        e.Value = 0;
                        return;
                    }

                    decimal data = 0;
                    // Finds every invoice row whose ContactId matches this customer.
                    SpesometroDataSet.SpesometroBodyFatturaDTERow[] arr = spesometroDataSet1.SpesometroBodyFatturaDTE.Select(string.Format("ContactId = '{0}'", row.ContactId)) as SpesometroDataSet.SpesometroBodyFatturaDTERow[];
                    foreach (var item in arr)
                    {
                        // TD04 documents are subtracted and all others added: invoices of 100 and
                        // 50 plus a TD04 of 30 give 120.
                        if (item.TipoDocumento == "TD04")
                            data -= item.ImportoTotaleDocumento;
                        else
                            data += item.ImportoTotaleDocumento;
                    }
                    e.Value = data;
                }
            }
            catch (Exception exc)
            {
                // On any failure the total shows 0 and the exception is only written to disk.
                e.Value = 0;
                ErrorHandling.WriteExceptionToDisk(exc);
            }
        }

        private void gridViewContacts_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            try
            {
                if (e.Column == colErrors)
                {
                    if (e.Value == null)
                        return;

                    // Errori holds messages separated by ';'. Empty pieces are dropped and the
                    // rest are joined with newlines, so "A;;B;" shows as two lines, A and B.
                    e.DisplayText = "";
                    string[] tab = Convert.ToString(e.Value).Split(';');
                    foreach (string line in tab)
                        if (line != "")
                            e.DisplayText = e.DisplayText + line + "\n";
                    if (e.DisplayText != "")
                        e.DisplayText = e.DisplayText.Substring(0, e.DisplayText.Length - 1);
                }
            }
            catch (Exception ex)
            {
                ErrorHandling.WriteExceptionToDisk(ex);
            }
        }

        private void gridViewContacts_RowStyle(object sender, RowStyleEventArgs e)
        {
            try
            {
                // Negative handles are not data rows, so they are left unstyled.
                if (e.RowHandle < 0) return;
                var row = gridViewContacts.GetDataRow(e.RowHandle) as SpesometroDataSet.SpesometroCessionarioDTERow;
                if (row == null) return;
                if (row.IsErroriNull())
                    e.Appearance.BackColor = System.Drawing.Color.White;
                else
                    e.Appearance.BackColor = System.Drawing.Color.LightPink;
                // Lets this colour win over the selection highlight, which matters because
                // LoadData selects every row.
                e.HighPriority = true;

            }
            catch (Exception exc)
            {
                ErrorHandling.WriteExceptionToDisk(exc);
            }

        }
    }
}
