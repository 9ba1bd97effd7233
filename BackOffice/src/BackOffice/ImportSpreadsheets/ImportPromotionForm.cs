/*
 * Lets the user pick an .xlsx file and sends each product code found in column A of its first
 * worksheet, one row at a time, to the stored procedure BOPromoEditorImportPromotionProduct for
 * the promotion given at construction. The browse button only fills the read-only path box. The
 * import button reads that path; success closes the dialog with OK, while any exception goes to
 * TelleRen.ErrorHandling and leaves the dialog open.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using BackOffice.DataSources;
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;

namespace BackOffice.ImportSpreadsheets
{
    /// <summary>
    /// Imports into a promotion the products listed in the first column of a spreadsheet (one product code a row).
    /// </summary>
    public class ImportPromotionForm : XtraForm
    {
        private readonly PromotionsEditorDataSet.BOPromoEditorGetPromotionsHeadersRow promoRow;
        private readonly TextBox textBoxFile = new TextBox { Left = 12, Top = 12, Width = 360, ReadOnly = true };

        public ImportPromotionForm(PromotionsEditorDataSet.BOPromoEditorGetPromotionsHeadersRow promoRow)
        {
            this.promoRow = promoRow;
            // Example: promotion 12 named Summer gives the title "12 - Summer".
            Text = promoRow.PromotionId + " - " + promoRow.PromotionName;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(480, 80);
            SimpleButton buttonBrowse = new SimpleButton { Text = "...", Left = 380, Top = 10, Width = 30 };
            SimpleButton buttonImport = new SimpleButton { Text = Properties.Resources.GeneralLoad, Left = 380, Top = 44, Width = 90 };
            buttonBrowse.Click += (s, e) =>
            {
                using (OpenFileDialog dialog = new OpenFileDialog { Filter = "Excel (*.xlsx)|*.xlsx" })
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                        textBoxFile.Text = dialog.FileName;
            };
            buttonImport.Click += (s, e) =>
            {
                try
                {
                    // If the path is still empty because Browse was never used, loading fails here
                    // and the catch below keeps the dialog open.
                    ImportProducts(textBoxFile.Text);
                    DialogResult = DialogResult.OK;
                }
                catch (Exception ex)
                {
                    TelleRen.ErrorHandling.HandleException(ex);
                }
            };
            Controls.AddRange(new Control[] { textBoxFile, buttonBrowse, buttonImport });
        }

        private void ImportProducts(string fileName)
        {
            Workbook workbook = new Workbook();
            workbook.LoadDocument(fileName);
            Worksheet sheet = workbook.Worksheets[0];
            // One command is built and reused for every row: @PromotionId is set once, and only
            // @ProductCode changes per row.
            SqlCommand command = new SqlCommand("BOPromoEditorImportPromotionProduct", new SqlConnection(BOApp.CentralServerConnectionString));
            command.CommandType = CommandType.StoredProcedure;
            command.Parameters.AddWithValue("@PromotionId", promoRow.PromotionId);
            command.Parameters.Add("@ProductCode", SqlDbType.NVarChar, 50);
            // The loop has no fixed end and stops at the first empty or blank cell in column A, so
            // codes below a gap are never read. Example: A1 "P1", A2 " P2 ", A3 empty, A4 "P4"
            // sends P1 and P2 only.
            for (int row = 0; ; row++)
            {
                CellValue value = sheet.Cells["A" + (row + 1)].Value;
                string code = value.Type == CellValueType.Empty ? "" : value.ToString().Trim();
                if (code.Length == 0)
                    break;
                command.Parameters["@ProductCode"].Value = code;
                // Each code is a separate execution, so if one throws, the loop ends and the codes
                // already sent stay sent.
                TelleRen.DatabaseOperations.SqlExecuteNonQuery(command);
            }
        }
    }
}
