/*
 * Loads one receipt's invoice or credit-note data into a typed dataset through stored procedures,
 * rewrites its document number with a configurable format, and fills VAT, caption and
 * clinical-status labels as the report prints. The public constructor stores the caller's
 * connection, transaction, receipt id, optional sale order, store code and number format.
 * FillReportDasource must run before printing or saving, because SetInvoiceNumber and
 * SaveInvoiceHeader read the first ReportHeader row and throw when it is missing. SaveInvoiceIfNew
 * renders the report to PDF and writes a header and one row per VAT rate, all on the shared
 * connection and transaction.
 */
#region Using Directives

using DevExpress.XtraReports.UI;
using TelleRen.DataSources;
using TelleRen.DataSources.ReservationsDataSetTableAdapters;
using System.Data;
using System.Data.SqlClient;
using System;

#endregion

namespace TelleRen.Reports
{
    /// <summary>
    /// Summary description for ClinicalInvoiceReport.
    /// </summary>
    public partial class TempClinicalInvoiceReport : DevExpress.XtraReports.UI.XtraReport
    {
        Guid receiptId;

        /// <summary>
        /// Every command and the clinical status adapter run on this connection and transaction, so
        /// all reads and writes join the caller's transaction; nothing in this class opens, commits
        /// or disposes them.
        /// </summary>
        SqlConnection con;
        SqlTransaction tra;

        /// <summary>
        /// A null sale order selects the general fill; a non-null one selects the order fill and
        /// supplies OrderId for the clinical status query.
        /// </summary>
        SaleOrder saleOrder;

        /// <summary>
        /// Composite format in which {0} is the progressive number, {1} the document date, {2} the
        /// store code text, {3} the store code as an integer, {4} the cash register and {5} the
        /// store id.
        /// </summary>
        string invoiceNumberFormat;
        /// <summary>
        /// Used twice in the number format: as given for {2}, and parsed to an integer for {3},
        /// where text that is not a plain integer becomes 0.
        /// </summary>
        string storeCode;

        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private ReservationsDataSet reservationsDataSet1;
        private ReserveProductGetClientInfoTableAdapter reserveProductGetClientInfoTableAdapter;
        private XRTable xrTable1;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell16;
        private XRTableCell xrTableCell17;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell20;
        private GroupHeaderBand GroupHeader1;
        private GroupFooterBand GroupFooter1;
        private XRLabel xrLabel149;
        private XRLabel xrLabel28;
        private XRLabel xrLabel74;
        private XRLabel xrLabel68;
        private XRLabel xrLabel64;
        private XRLabel xrLabel29;
        private XRLabel xrLabel152;
        private XRLabel xrLabel54;
        private XRLabel xrLabel155;
        private XRLabel xrLabel56;
        private XRLabel xrLabel119;
        private XRLabel xrLabel151;
        private XRLabel xrLabel121;
        private XRLabel xrLabel31;
        private XRLabel xrLabel136;
        private XRLabel xrLabel38;
        private XRLabel xrLabel41;
        private XRLabel xrLabel47;
        private XRLabel xrLabel148;
        private XRLabel xrLabel30;
        private XRPanel xrPanel1;
        private XRLabel xrLabel39;
        private XRLabel xrLabel36;
        private XRLabel xrLabel37;
        private XRLabel xrLabel35;
        private XRLabel xrLabel34;
        private XRPanel xrPanel2;
        private XRLabel xrLabel32;
        private XRLabel xrLabel33;
        private XRPanel xrPanel3;
        private XRLabel xrLabel43;
        private XRLabel xrLabel42;
        private XRLabel xrLabel40;
        private XRTable xrTable2;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell23;
        private XRTableCell xrTableCell24;
        private XRTableCell xrTableCell25;
        private XRTableCell xrTableCell26;
        private XRTableCell xrTableCell27;
        private XRTableCell xrTableCell28;
        private XRTableCell xrTableCell29;
        private XRTableCell xrTableCell30;
        private CalculatedField calculatedFieldStoreCodeAndName;
        private XRPanel xrPanel4;
        private ReportFooterBand ReportFooter;
        /// <summary>
        /// These VAT labels are public; SetVatValues fills them in four numbered sets, one per VAT
        /// summary row.
        /// </summary>
        public XRLabel xrLabelVatDescriptionHeader;
        public XRLabel xrLabelNetUnitValueVatExcludedHeader;
        public XRLabel xrVatValueHeader;
        public XRLabel xrLabelNetValueVatIncludedHeader;
        public XRLabel xrLabelNetValueVatIncluded1;
        public XRLabel xrLabelNetValueVatIncluded2;
        public XRLabel xrLabelVatValue1;
        public XRLabel xrLabelNetUnitValueVatExcluded2;
        public XRLabel xrLabelNetUnitValueVatExcluded1;
        public XRLabel xrLabelVatDescription1;
        public XRLabel xrLabelVatDescription2;
        public XRLabel xrLabelVatRateHeader;
        public XRLabel xrVatValue2;
        public XRLabel xrLabelVatRate2;
        public XRLabel xrLabelVatRate1;
        private PageHeaderBand PageHeader;
        private XRPanel xrPanelStoreDetails;
        private XRLabel xrLabel27;
        private XRLabel xrLabel26;
        private XRLabel xrLabel25;
        private XRLabel xrLabel24;
        private XRLabel xrLabel14;
        private XRLabel xrLabel7;
        private XRLabel xrLabel6;
        private XRLabel xrLabel2;
        private XRLabel xrLabel50;
        private XRLabel xrLabel5;
        private XRPictureBox xrPictureBoxText;
        private XRPanel xrPanelClientDetails;
        private XRLabel xrLabel13;
        private XRLabel xrLabel12;
        private XRLabel xrLabel10;
        private XRLabel xrLabel9;
        private XRLabel xrLabel8;
        private XRLabel xrLabel1;
        private XRPanel xrPanelInvoiceNr;
        private XRLabel xrLabelDocumentNumber;
        private XRLabel xrLabel11;
        private XRLabel xrLabel4;
        private XRLabel xrLabelDocumentType;
        private XRPanel xrPanelFiscalRegistration;
        private XRLabel xrLabel22;
        private XRLabel xrLabel21;
        private XRLabel xrLabel23;
        private XRLabel xrLabel20;
        private XRLabel xrLabel19;
        private XRLabel xrLabel18;
        private XRLabel xrLabel17;
        public XRLabel xrLabelNetValueVatIncluded4;
        public XRLabel xrLabelNetValueVatIncluded3;
        public XRLabel xrLabelVatRate4;
        public XRLabel xrLabelVatRate3;
        public XRLabel xrVatValue4;
        public XRLabel xrLabelNetUnitValueVatExcluded3;
        public XRLabel xrLabelNetUnitValueVatExcluded4;
        public XRLabel xrVatValue3;
        public XRLabel xrLabelVatDescription4;
        public XRLabel xrLabelVatDescription3;
        private XRLabel xrLabel53;
        private XRLabel xrLabel52;
        private XRLabel xrLabel49;
        private XRLabel xrLabel48;
        private XRLabel xrLabel46;
        private XRLabel xrLabel45;
        private XRLabel xrLabel58;
        private XRLabel xrLabel57;
        private XRLabel xrLabel59;
        private XRLabel xrLabel44;
        private XRLabel xrLabel63;
        private XRLabel xrLabel65;
        private XRLabel xrLabel71;
        private XRLabel xrLabel70;
        private XRLabel xrLabel72;
        private XRLabel xrLabel67;
        private XRLabel xrLabel66;
        private XRLabel xrLabel62;
        private XRLabel xrLabel61;
        private XRTable xrTable3;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell2;
        /// <summary>
        /// Its connection and transaction are set in FillOrderReport just before it is filled.
        /// </summary>
        private POSClientOrdersReportGetClinicalStatusTableAdapter posClientOrdersReportGetClinicalStatusTableAdapter1;
        private XRLabel xrLabel76;
        private XRLabel xrLabel75;
        private XRLabel xrLabel73;
        private XRLabel xrLabel55;
        private XRLabel xrLabel51;
        private XRTableCell xrTableCell13;
        private XRLabel xrLabel3;
        private XRLabel xrLabel77;
        private XRLabel xrLabelCambioVisus;
        private XRLabel xrLabel60;
        private XRLabel xrLabel15;
        private XRLabel xrLabel69;
        private CalculatedField cfDocumentType;
        private CalculatedField cfMedicalDevice;
        private CalculatedField cfNotes;
        private CalculatedField cfCambioVisus;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds only the layout, leaving the connection, transaction, receipt and format fields
        /// unset, so the fill and save methods cannot run their queries from an instance made this
        /// way.
        /// </summary>
        TempClinicalInvoiceReport()
        {
            InitializeComponent();
        }

        #region Public Methods

        /// <summary>
        /// InitializeComponent runs first so the dataset and the clinical status adapter exist
        /// before any fill method uses them.
        /// </summary>
        public TempClinicalInvoiceReport(SqlConnection con, SqlTransaction tra, Guid receiptId, SaleOrder saleOrder,
            string storeCode, string invoiceNumberFormat)
        {
            InitializeComponent();

            this.receiptId = receiptId;
            this.con = con;
            this.tra = tra;
            this.saleOrder = saleOrder;
            this.storeCode = storeCode;
            this.invoiceNumberFormat = invoiceNumberFormat;
        }

        /// <summary>
        /// The fill must come before SetInvoiceNumber, which reads the first header row and throws
        /// when the procedure returned none.
        /// </summary>
        public void FillReportDasource()
        {
            if (saleOrder != null)
                FillOrderReport();
            else FillGeneralReport();

            SetInvoiceNumber();
        }

        /// <summary>
        /// The procedure returns three result sets, which Fill maps in order to ReportHeader,
        /// ReportRows and ReportVatValues; start record 0 and max records 0 load every row of each
        /// set, and the 300-second timeout replaces the default.
        /// </summary>
        public void FillOrderReport()
        {
            SqlCommand cmd = new SqlCommand("POSReceiptInvoiceGetReportOrderHeaderAndRows", con, tra);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandTimeout = 300;

            cmd.Parameters.Add("@StoreId", SqlDbType.Int).Value = Defaults.StoreId;
            cmd.Parameters.Add("@CashRegister", SqlDbType.Int).Value = Defaults.CashRegister;
            cmd.Parameters.Add("@ReceiptId", SqlDbType.UniqueIdentifier).Value = receiptId;

            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(0, 0, reservationsDataSet1.ReportHeader, reservationsDataSet1.ReportRows, reservationsDataSet1.ReportVatValues);

            // The adapter is pointed at the same connection and transaction so its query runs
            // inside the caller's transaction like the header query.
            posClientOrdersReportGetClinicalStatusTableAdapter1.Connection = con;
            posClientOrdersReportGetClinicalStatusTableAdapter1.Transaction = tra;

            posClientOrdersReportGetClinicalStatusTableAdapter1.Fill(reservationsDataSet1.POSClientOrdersReportGetClinicalStatus, saleOrder.OrderId);
        }

        /// <summary>
        /// Same parameters and result-set mapping as FillOrderReport, but from a different
        /// procedure and without the clinical status fill, so unless that table was filled earlier
        /// HasClinicalStatus finds no child rows and both group bands are cancelled.
        /// </summary>
        public void FillGeneralReport()
        {
            SqlCommand cmd = new SqlCommand("POSReceiptInvoiceGetReportHeaderAndRows", con, tra);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandTimeout = 300;

            cmd.Parameters.Add("@StoreId", SqlDbType.Int).Value = Defaults.StoreId;
            cmd.Parameters.Add("@CashRegister", SqlDbType.Int).Value = Defaults.CashRegister;
            cmd.Parameters.Add("@ReceiptId", SqlDbType.UniqueIdentifier).Value = receiptId;

            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(0, 0, reservationsDataSet1.ReportHeader, reservationsDataSet1.ReportRows, reservationsDataSet1.ReportVatValues);
        }

        /// <summary>
        /// Prints the report
        /// </summary>
        public void Print()
        {
            // The print tool is disposed when printing returns.
            using (ReportPrintTool printTool = new ReportPrintTool(this))
            {
                // Invoke the Print method to show the standard Print dialog
                // and then print the report.
                printTool.Print();
            }
        }

        /// <summary>
        /// Shows the report's preview
        /// </summary>
        public void PrintPreview()
        {
            // The preview dialog is modal here, and the tool is disposed after it closes.
            using (ReportPrintTool printTool = new ReportPrintTool(this))
            {
                // Invoke the ShowRibbonPreview method to display the report's preview.
                printTool.ShowRibbonPreviewDialog();
            }
        }

        /// <summary>
        /// Saves the report's pdf into the database if the invoice doesn't already exist
        /// </summary>
        public void SaveInvoiceIfNew()
        {
            // Checked before any database work, so a report without a data source writes nothing.
            if (DataSource == null)
            {
                throw new Exception("The Report datasource is null");
            }

            LogHandling.LogMessageToDisk("Verifiying if invoice exists");
            SqlCommand cmd = new SqlCommand(@"SELECT I.InvoiceId FROM Invoices I WHERE ReceiptId = @ReceiptId", con, tra);
            cmd.Parameters.AddWithValue("@ReceiptId", receiptId);

            // Any existing Invoices row with this receipt id means the invoice is already stored;
            // a second call for the same receipt finds that row and writes nothing.
            DataTable dtInvoiceInformation = DatabaseOperations.SqlFillDataTable(cmd);

            // Invoice does not exist. Must insert it
            if (dtInvoiceInformation.Rows.Count == 0)
            {
                // ExportToPdf renders the report, running its BeforePrint handlers, into this
                // stream; SaveInvoiceHeader later reads it with ToArray, which copies the whole
                // buffer whatever the stream position, so no rewind is needed.
                using (var pdfMemoryStream = new System.IO.MemoryStream())
                {
                    LogHandling.LogMessageToDisk("Starting exporting PDF");
                    ExportToPdf(pdfMemoryStream);
                    SaveInvoiceToDatabase(pdfMemoryStream);
                }
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// The header is saved first because the id it returns keys every row insert; an exception
        /// from either step propagates to the caller, whose transaction holds any rows already
        /// written.
        /// </summary>
        private void SaveInvoiceToDatabase(System.IO.MemoryStream pdfMemoryStream)
        {
            LogHandling.LogMessageToDisk("Invoice not present. Trying to save invoice Header");
            Guid invoiceid = SaveInvoiceHeader(pdfMemoryStream);

            LogHandling.LogMessageToDisk("Invoice not present. Trying to save invoice Rows");
            SaveInvoiceDetails(invoiceid);

            LogHandling.LogMessageToDisk("Invoice saved");
        }

        /// <summary>
        /// Only the first header row is sent, and its DocumentNumber is the text already formatted
        /// by SetInvoiceNumber, so the stored invoice number matches the printed one.
        /// </summary>
        private Guid SaveInvoiceHeader(System.IO.MemoryStream pdfMemoryStream)
        {
            if (reservationsDataSet1.ReportHeader.Rows.Count == 0)
            {
                throw new Exception("Report Header missing");
            }

            ReservationsDataSet.ReportHeaderRow invoiceHeader = reservationsDataSet1.ReportHeader.Rows[0] as ReservationsDataSet.ReportHeaderRow;

            SqlCommand cmd = new SqlCommand("POSInvoicesSaveHeader_1_10_30", con, tra);
            cmd.CommandType = CommandType.StoredProcedure;

            cmd.Parameters.AddWithValue("@StoreId", Defaults.StoreId);
            cmd.Parameters.AddWithValue("@InvoiceNumber", invoiceHeader.DocumentNumber);
            cmd.Parameters.AddWithValue("@InvoiceDate", invoiceHeader.DocumentDate);
            cmd.Parameters.AddWithValue("@DocumentType", invoiceHeader.DocumentType);
            cmd.Parameters.AddWithValue("@SourceCompanyId", invoiceHeader.SourceCompanyId);
            cmd.Parameters.AddWithValue("@PaymentTypeId", invoiceHeader.PosPaymentTypeId);
            // Null notes are sent as an empty string and null totals as 0 rather than as database
            // nulls.
            cmd.Parameters.AddWithValue("@Notes", !invoiceHeader.IsNotesNull() ? invoiceHeader.Notes : "");
            cmd.Parameters.AddWithValue("@GrossValueVatExcluded", !invoiceHeader.IsTotalGrossValueVatExcludedNull() ? invoiceHeader.TotalGrossValueVatExcluded : 0);
            cmd.Parameters.AddWithValue("@DiscountValue", !invoiceHeader.IsTotalDiscountValueNull() ? invoiceHeader.TotalDiscountValue : 0);
            cmd.Parameters.AddWithValue("@VatValue", !invoiceHeader.IsTotalVatValueNull() ? invoiceHeader.TotalVatValue : 0);
            cmd.Parameters.AddWithValue("@NetValueVatIncluded", !invoiceHeader.IsTotalNetValueVatIncludedNull() ? invoiceHeader.TotalNetValueVatIncluded : 0);
            cmd.Parameters.AddWithValue("@CurrencyId", invoiceHeader.CurrencyId);
            cmd.Parameters.AddWithValue("@ReceiptId", invoiceHeader.ReceiptId);
            cmd.Parameters.AddWithValue("@ContactId", invoiceHeader.ContactId);
            // The PDF bytes go in a typed VarBinary parameter rather than through AddWithValue.
            cmd.Parameters.Add("@PdfDocument", SqlDbType.VarBinary);
            cmd.Parameters["@PdfDocument"].Value = pdfMemoryStream.ToArray();

            LogHandling.LogMessageToDisk("Calling SP POSInvoicesSaveHeader");
            // The procedure's first result column is unboxed to Guid; a null result throws
            // NullReferenceException and a DBNull or non-Guid value throws InvalidCastException.
            return (Guid)DatabaseOperations.SqlExecuteScalar(cmd);
        }

        /// <summary>
        /// One command is built with typed parameters and reused: each VAT summary row sets the
        /// five value parameters and runs one insert, so an empty ReportVatValues table leaves the
        /// header with no rows.
        /// </summary>
        private void SaveInvoiceDetails(Guid invoiceid)
        {
            SqlCommand cmd = new SqlCommand("POSInvoicesSaveRows_1_10_30", con, tra);
            cmd.CommandType = CommandType.StoredProcedure;

            cmd.Parameters.AddWithValue("@StoreId", Defaults.StoreId);
            cmd.Parameters.AddWithValue("@InvoiceId", invoiceid);
            cmd.Parameters.Add("@NetValueVatExcluded", SqlDbType.Money);
            cmd.Parameters.Add("@VatId", SqlDbType.Int);
            cmd.Parameters.Add("@VatRate", SqlDbType.Decimal);
            cmd.Parameters.Add("@VatValue", SqlDbType.Money);
            cmd.Parameters.Add("@NetValueVatIncluded", SqlDbType.Money);

            foreach (ReservationsDataSet.ReportVatValuesRow row in reservationsDataSet1.ReportVatValues)
            {
                cmd.Parameters["@NetValueVatExcluded"].Value = row.NetValueVatExcluded;
                cmd.Parameters["@VatId"].Value = row.VatId;
                cmd.Parameters["@VatRate"].Value = row.Rate;
                cmd.Parameters["@VatValue"].Value = row.VatValue;
                cmd.Parameters["@NetValueVatIncluded"].Value = row.NetValueVatIncluded;

                DatabaseOperations.SqlExecuteNonQuery(cmd);
            }
        }

        /// <summary>
        /// VAT labels, caption and the CambioVisus label are set just before the report renders, so
        /// they reflect whatever the fill methods loaded.
        /// </summary>
        private void ClinicalInvoiceReport_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            SetVatValues();
            SetCaptions();
            SetCambioVisus();
        }

        /// <summary>
        /// Looks at the first clinical status child row of the current report row; the label shows
        /// only when CambioVisus is non-null and true, and with no child rows or no current row the
        /// label keeps its previous visibility.
        /// </summary>
        private void SetCambioVisus()
        {
            DataRowView rv = GetCurrentRow() as DataRowView;
            if (rv == null)
                return;

            var row = rv.Row as ReservationsDataSet.ReportRowsRow;

            if (row.GetPOSClientOrdersReportGetClinicalStatusRows().Length > 0)
            {
                ReservationsDataSet.POSClientOrdersReportGetClinicalStatusRow soCliStatusRow = row.GetPOSClientOrdersReportGetClinicalStatusRows()[0];
                if (soCliStatusRow != null && !soCliStatusRow.IsCambioVisusNull() && soCliStatusRow.CambioVisus)
                    xrLabelCambioVisus.Visible = true;
                else xrLabelCambioVisus.Visible = false;
            }
        }

        /// <summary>
        /// Sets the vat column values in the template (also sets unique names for Vat Captions and Vat values in the
        /// template)
        /// </summary>
        private void SetVatValues()
        {
            // RowNumber 1 to 4 chooses one of four fixed label sets; any other number is ignored,
            // and a set with no matching row keeps its designer text. "N2" gives two decimals with
            // group separators, so 1234.5 shows as 1,234.50 in en-US, and "p" multiplies by 100,
            // so a rate of 0.22 shows as 22.00 with the culture's percent sign.
            foreach (ReservationsDataSet.ReportVatValuesRow row in reservationsDataSet1.ReportVatValues)
            {
                if (row.RowNumber == 1)
                {
                    xrLabelVatDescription1.Text = row.VatDescription;
                    xrLabelNetUnitValueVatExcluded1.Text = row.NetValueVatExcluded.ToString("N2");
                    xrLabelVatValue1.Text = row.VatValue.ToString("N2");
                    xrLabelNetValueVatIncluded1.Text = row.NetValueVatIncluded.ToString("N2");
                    xrLabelVatRate1.Text = row.Rate.ToString("p");
                }

                if (row.RowNumber == 2)
                {
                    xrLabelVatDescription2.Text = row.VatDescription;
                    xrLabelNetUnitValueVatExcluded2.Text = row.NetValueVatExcluded.ToString("N2");
                    xrVatValue2.Text = row.VatValue.ToString("N2");
                    xrLabelNetValueVatIncluded2.Text = row.NetValueVatIncluded.ToString("N2");
                    xrLabelVatRate2.Text = row.Rate.ToString("p");
                }

                if (row.RowNumber == 3)
                {
                    xrLabelVatDescription3.Text = row.VatDescription;
                    xrLabelNetUnitValueVatExcluded3.Text = row.NetValueVatExcluded.ToString("N2");
                    xrVatValue3.Text = row.VatValue.ToString("N2");
                    xrLabelNetValueVatIncluded3.Text = row.NetValueVatIncluded.ToString("N2");
                    xrLabelVatRate3.Text = row.Rate.ToString("p");
                }

                if (row.RowNumber == 4)
                {
                    xrLabelVatDescription4.Text = row.VatDescription;
                    xrLabelNetUnitValueVatExcluded4.Text = row.NetValueVatExcluded.ToString("N2");
                    xrVatValue4.Text = row.VatValue.ToString("N2");
                    xrLabelNetValueVatIncluded4.Text = row.NetValueVatIncluded.ToString("N2");
                    xrLabelVatRate4.Text = row.Rate.ToString("p");
                }
            }
        }

        /// <summary>
        /// The header's DocumentNumber is parsed as a plain integer, falling back to 0 when parsing
        /// fails, then overwritten in place with the formatted text. For example "45" with format
        /// "{2}/{0:D6}" and store code "12" becomes "12/000045"; a second call on the same row
        /// would parse that formatted text and get 0.
        /// </summary>
        private void SetInvoiceNumber()
        {
            if (reservationsDataSet1.ReportHeader.Count == 0)
                throw new Exception("Document header not created");

            var row = reservationsDataSet1.ReportHeader[0];
            int progressiveNumber = 0;
            Int32.TryParse(row.DocumentNumber, out progressiveNumber);
            row.DocumentNumber = GetFormattedDocumentNumber(progressiveNumber, row.DocumentDate);
        }

        /// <summary>
        /// Only the exact, case-sensitive code "CN" gives the credit-note caption; every other
        /// value gets the invoice caption, and with no header row the designer caption stays.
        /// </summary>
        private void SetCaptions()
        {
            if (reservationsDataSet1.ReportHeader.Count == 0)
                return;

            var documentType = reservationsDataSet1.ReportHeader[0].DocumentType;
            if (documentType == "CN")
                xrLabelDocumentType.Text = Properties.Resources.GeneralCreditNote + " No.";
            else xrLabelDocumentType.Text = Properties.Resources.GeneralInvoice + " No.";
        }

        /// <summary>
        /// Setting Cancel suppresses the group footer for a report row without clinical status
        /// rows.
        /// </summary>
        private void GroupFooter1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = !HasClinicalStatus();
        }

        /// <summary>
        /// Same rule as the footer, so header and footer are shown or hidden together.
        /// </summary>
        private void GroupHeader1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = !HasClinicalStatus();
        }

        /// <summary>
        /// Counts the clinical status rows related to the current ReportRows row through the
        /// dataset relation; no current row counts as none.
        /// </summary>
        private bool HasClinicalStatus()
        {
            DataRowView rv = GetCurrentRow() as DataRowView;
            if (rv == null)
                return false;

            var row = rv.Row as ReservationsDataSet.ReportRowsRow;

            return (row.GetPOSClientOrdersReportGetClinicalStatusRows().Length > 0);
        }

        public void SaveToFile()
        {
        }

        /// <summary>
        /// Applies the configured invoice number format to the progressive number
        /// </summary>
        private string GetFormattedDocumentNumber(int progressiveNumber, DateTime documentDate)
        {
            int storeCodeInt = 0;
            Int32.TryParse(storeCode, out storeCodeInt);

            string documentNumber;
            try
            {
                documentNumber = String.Format(invoiceNumberFormat, progressiveNumber, documentDate, storeCode, storeCodeInt, Defaults.CashRegister, Defaults.StoreId);
            }
            catch (Exception ex)
            {
                documentNumber = progressiveNumber.ToString();
                LogHandling.LogMessageToDisk("Error formatting the document number " + progressiveNumber + " using the format " + invoiceNumberFormat + ": " + ex.ToString());
            }

            return documentNumber;
        }
        #endregion

        /// <summary>
        /// Disposes the designer's component container before the base report's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
