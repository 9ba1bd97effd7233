/*
 * Builds a printable invoice or credit note for one POS receipt, fills it from stored procedures,
 * and saves the rendered PDF to the database once per receipt. FillReportDasource must run first:
 * it picks one of two procedures depending on whether a sale order was passed, loads three result
 * sets into the typed dataset, and rewrites the header's document number with the configured
 * format. Printing then raises the before-print handler, which copies the header type, up to three
 * VAT summary lines and the notes into labels. SaveInvoiceIfNew exports the filled report to PDF
 * and stores a header plus one row per VAT line, all through the shared connection and
 * transaction.
 */
using DevExpress.XtraReports.UI;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.IO;

namespace TelleRen.Reports {
    public partial class TempIposInvoiceReport : XtraReport {
        /// <summary>
        /// Key of the receipt. It is passed to both fill procedures and used to check whether an
        /// invoice already exists for it.
        /// </summary>
        Guid receiptId;
        /// <summary>
        /// Connection and transaction shared by every command in this class. Each SqlCommand is
        /// created with both, so all reads and saves run inside the caller's transaction.
        /// </summary>
        SqlConnection con;
        SqlTransaction tra;

        /// <summary>
        /// Only tested for null, to choose between the order and the general fill procedure.
        /// </summary>
        SaleOrder saleOrder;
        /// <summary>
        /// Copied from the first header row by SaveToFile and SaveInvoiceHeader. SaveToFile uses
        /// them to build the PDF file name.
        /// </summary>
        string DocumentNumber;
        DateTime DocumentDate;
        /// <summary>
        /// Composite format string applied in GetFormattedDocumentNumber. It may use indexes 0 to 5
        /// in that method's argument order.
        /// </summary>
        string invoiceNumberFormat;
        /// <summary>
        /// Used both as text, format index 2, and parsed to an int, format index 3. If it is not
        /// numeric, the parsed value is 0.
        /// </summary>
        string storeCode;
        string storeName;
        string receiptInvoiceNotesLine1;
        string receiptInvoiceNotesLine2;

        public DetailBand Detail;
        public TopMarginBand TopMargin;
        public BottomMarginBand BottomMargin;
        public PageHeaderBand PageHeader;
        public XRLabel xrlQuantity;
        public XRLabel xrlArticleCodeDescription;
        public XRLabel xrLabelNetRowPrice;
        public XRLabel xrlDiscountPercent;
        public XRLabel xrLabelGrossPrice;
        public XRLabel xrLabelVatCode;
        public ReportFooterBand ReportFooter;
        public TelleRen.DataSources.ReservationsDataSet reservationsDataSet1;
        public TelleRen.DataSources.ReservationsDataSetTableAdapters.ReserveProductGetClientInfoTableAdapter reserveProductGetClientInfoTableAdapter;
        public XRLabel xrLabel60;
        public XRLabel xrlVATCodeFiscalCode;
        public XRLabel xrlClientCode;
        public XRLabel xrLabel19;
        public XRLabel xrLabel14;
        public XRLabel xrlClient;
        public XRLabel xrLabel8;
        public XRLabel xrLabel7;
        public XRLabel xrLabel6;
        public XRLabel xrLabelVatCodeValue;
        public XRLabel xrLabelNetRowPriceValue;
        public XRLabel xrLabelDiscountValue;
        public XRLabel xrLabelQuantity;
        public XRLabel xrLabelProductCode;
        public XRLabel xrLabelProductName;
        public XRLabel xrLabelGrossPriceValue;
        public XRLabel xrLabelGroupRow;
        public XRLabel xrLabel32;
        public XRLabel xrLabel59;
        public XRLabel xrLabel58;
        public XRLabel xrLabel37;
        public XRLabel xrLabel35;
        public GroupHeaderBand GroupHeader1;
        public XRLabel xrLabel55;
        public XRLabel xrlTotalAdditionalCosts;
        public XRLabel xrLabel52;
        public XRLabel xrlMiscellaneous;
        public XRLabel xrlPacking;
        public XRLabel xrLabel51;
        public XRLabel xrLabel48;
        public XRLabel xrlTotalToPay;
        public XRLabel xrlAmountNet;
        public XRLabel xrLabel46;
        public XRLabel xrLabel36;
        public XRLabel xrlAmountDiscount;
        public XRLabel xrlDiscountPercentFooter;
        public XRLabel xrLabel34;
        public XRLabel xrLabel30;
        public XRLabel xrlTransport;
        public XRLabel xrLNotesLine2;
        public XRLabel xrlTotalInvoice;
        public XRLabel xrLabel62;
        public XRLabel xrLabel33;
        public XRLabel xrlTotal;
        public XRLabel xrLabel49;
        public XRLabel xrLabel57;
        public XRLabel xrlOrderNumber;
        public XRLabel xrLabel28;
        public XRLabel xrlIBAN;
        public XRLabel xrlPage;
        public XRLabel xrLabel45;
        public XRLabel xrlReportCurrency;
        public XRLabel xrlDocumentNumber;
        public XRLabel xrlDocumentDate;
        public XRLabel xrlDocumentType;
        public XRLabel xrLabel5;
        public XRLabel xrLabelPaymentLine2;
        public XRLabel xrlPaymentType;
        public XRLabel xrLabel23;
        public XRLabel xrlLocalBranch;
        public XRLabel xrLabel12;
        public XRLabel xrLabel13;
        public XRLabel xrLabel4;
        public XRLabel xrLabelDocumentType;
        public XRPictureBox xrPictureBox2;
        public XRPageInfo xrPageInfo1;
        public XRLabel xrLabel10;
        public XRLabel xrLabelVatRate3;
        public XRLabel xrLabelNetValueVatExcluded3;
        public XRLabel xrLabelVatDescription3;
        public XRLabel xrLabelVatValue3;
        public XRLabel xrLabelVatValue2;
        public XRLabel xrLabelVatDescription2;
        public XRLabel xrLabelNetValueVatExcluded2;
        public XRLabel xrLabelVatRate2;
        public XRLabel xrLabelVatRate1;
        public XRLabel xrLabelNetValueVatExcluded1;
        public XRLabel xrLabelVatDescription1;
        public XRLabel xrLabelVatValue1;
        public XRLabel xrLabelVatValueHeader;
        public XRLabel xrLabelVatDescriptionHeader;
        public XRLabel xrLabelNetUnitValueVatExcludedHeader;
        public XRLabel xrLabelVatRateHeader;
        public XRLabel xrlProductCode;
        XRLabel xrLNotesLine1;
        CalculatedField cfDocumentType;
        CalculatedField cfPaymentLine2;
        CalculatedField cfPaymentLine3;
        IContainer components = null;

        /// <summary>
        /// Builds the controls only and sets none of the receipt context. Filling or saving from an
        /// instance made this way has no receipt, connection or format to use.
        /// </summary>
        public TempIposInvoiceReport() {
            InitializeComponent();
        }

        /// <summary>
        /// InitializeComponent runs first so the bands, labels and dataset exist before the context
        /// fields are stored. Nothing is queried here: loading waits for FillReportDasource.
        /// </summary>
        public TempIposInvoiceReport(SqlConnection con, SqlTransaction tra, Guid receiptId, SaleOrder saleOrder, string invoiceNumberFormat, string storeCode, string storeName, string receiptInvoiceNotesLine1, string receiptInvoiceNotesLine2) {
            InitializeComponent();
            this.receiptId = receiptId;
            this.con = con;
            this.tra = tra;

            this.saleOrder = saleOrder;
            this.invoiceNumberFormat = invoiceNumberFormat;
            this.storeCode = storeCode;
            this.storeName = storeName;
            this.receiptInvoiceNotesLine1 = receiptInvoiceNotesLine1;
            this.receiptInvoiceNotesLine2 = receiptInvoiceNotesLine2;
        }

        /// <summary>
        /// Runs just before layout, after the dataset has been filled. It only copies values
        /// already loaded into labels and does not query the database.
        /// </summary>
        private void SelfInvoiceReport_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            SetCaptions();
            SetVatValues();
            SetInvoiceNotes();
        }

        void SetInvoiceNotes() {
            xrLNotesLine1.Text = this.receiptInvoiceNotesLine1;
            xrLNotesLine2.Text = this.receiptInvoiceNotesLine2;
        }

        /// <summary>
        /// Only the codes "CN" and "I" change the title label. Any other document type, or an empty
        /// header table, leaves the label's current text.
        /// </summary>
        void SetCaptions() {
            if (reservationsDataSet1.ReportHeader.Rows.Count > 0) {
                var row = reservationsDataSet1.ReportHeader.Rows[0] as TelleRen.DataSources.ReservationsDataSet.ReportHeaderRow;
                if (row.DocumentType == "CN")
                    xrLabelDocumentType.Text = TelleRen.Properties.Resources.GeneralCreditNote;
                if (row.DocumentType == "I")
                    xrLabelDocumentType.Text = TelleRen.Properties.Resources.GeneralInvoice;
            }
        }

        /// <summary>
        /// Maps VAT summary rows to three fixed label sets by RowNumber. Rows numbered outside 1 to
        /// 3 are not shown. If two rows share a number, the later one overwrites the earlier. For
        /// example, a Rate of 0.22 shows as 22.00 % with "p2", and 1234.5 shows as 1,234.50 with
        /// "N2"; separators depend on the current culture.
        /// </summary>
        void SetVatValues() {
            foreach (var rvvr in reservationsDataSet1.ReportVatValues) {
                if (rvvr.RowNumber == 1) {
                    xrLabelVatDescription1.Text = rvvr.VatDescription;
                    xrLabelNetValueVatExcluded1.Text = rvvr.NetValueVatExcluded.ToString("N2");
                    xrLabelVatRate1.Text = rvvr.Rate.ToString("p2");
                    xrLabelVatValue1.Text = rvvr.VatValue.ToString("N2");
                }
                if (rvvr.RowNumber == 2) {
                    xrLabelVatDescription2.Text = rvvr.VatDescription;
                    xrLabelNetValueVatExcluded2.Text = rvvr.NetValueVatExcluded.ToString("N2");
                    xrLabelVatRate2.Text = rvvr.Rate.ToString("p2");
                    xrLabelVatValue2.Text = rvvr.VatValue.ToString("N2");
                }
                if (rvvr.RowNumber == 3) {
                    xrLabelVatDescription3.Text = rvvr.VatDescription;
                    xrLabelNetValueVatExcluded3.Text = rvvr.NetValueVatExcluded.ToString("N2");
                    xrLabelVatRate3.Text = rvvr.Rate.ToString("p2");
                    xrLabelVatValue3.Text = rvvr.VatValue.ToString("N2");
                }
            }
        }

        /// <summary>
        /// A single row with a null gross unit price hides all four price-related column pairs for
        /// the whole report, headers and values alike. With no rows at all, everything stays
        /// visible.
        /// </summary>
        void HidePricesIfNotPresent() {
            bool visible = true;

            foreach (TelleRen.DataSources.ReservationsDataSet.ReportRowsRow row in reservationsDataSet1.ReportRows) {
                if (row.IsGrossUnitValueVatIncludedNull())
                    visible = false;
            }

            if (!visible) {
                xrLabelGrossPrice.Visible = false;
                xrLabelGrossPriceValue.Visible = false;

                xrlDiscountPercent.Visible = false;
                xrLabelDiscountValue.Visible = false;

                xrLabelNetRowPrice.Visible = false;
                xrLabelNetRowPriceValue.Visible = false;

                xrLabelVatCode.Visible = false;
                xrLabelVatCodeValue.Visible = false;
            }
            else {
                xrLabelGrossPrice.Visible = true;
                xrLabelGrossPriceValue.Visible = true;

                xrlDiscountPercent.Visible = true;
                xrLabelDiscountValue.Visible = true;

                xrLabelNetRowPrice.Visible = true;
                xrLabelNetRowPriceValue.Visible = true;

                xrLabelVatCode.Visible = true;
                xrLabelVatCodeValue.Visible = true;
            }
        }

        /// <summary>
        /// Call once, before printing or saving. SetInvoiceNumber throws if the chosen procedure
        /// returned no header row.
        /// </summary>
        public void FillReportDasource() {
            if (saleOrder != null)
                FillOrderReport();
            else
                FillGeneralReport();

            SetInvoiceNumber();
        }

        /// <summary>
        /// Order variant of the load. Same parameters and table mapping as FillGeneralReport, but
        /// it calls the order header-and-rows procedure.
        /// </summary>
        public void FillOrderReport() {
             var cmd = new SqlCommand("POSReceiptInvoiceGetReportOrderHeaderAndRows", con, tra);

            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandTimeout = 300;
            cmd.Parameters.Add("@StoreId", SqlDbType.Int).Value = Defaults.StoreId;
            cmd.Parameters.Add("@CashRegister", SqlDbType.Int).Value = Defaults.CashRegister;
            cmd.Parameters.Add("@ReceiptId", SqlDbType.UniqueIdentifier).Value = this.receiptId;

            SqlDataAdapter adap = new SqlDataAdapter(cmd);

            // Start record 0 and max records 0 load all rows. The result sets go in order into
            // ReportHeader, ReportRows and ReportVatValues, so the procedure must return them in
            // that sequence. Fill adds to any rows already in these tables.
            adap.Fill(0, 0, this.reservationsDataSet1.ReportHeader, this.reservationsDataSet1.ReportRows, this.reservationsDataSet1.ReportVatValues);

        }

        void FillGeneralReport() {
            var cmd = new SqlCommand("POSReceiptInvoiceGetReportHeaderAndRows", con, tra);

            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandTimeout = 300;
            cmd.Parameters.Add("@StoreId", SqlDbType.Int).Value = Defaults.StoreId;
            cmd.Parameters.Add("@CashRegister", SqlDbType.Int).Value = Defaults.CashRegister;
            cmd.Parameters.Add("@ReceiptId", SqlDbType.UniqueIdentifier).Value = this.receiptId;

            SqlDataAdapter adap = new SqlDataAdapter(cmd);

            adap.Fill(0, 0, this.reservationsDataSet1.ReportHeader, this.reservationsDataSet1.ReportRows, this.reservationsDataSet1.ReportVatValues);
        }

        /// <summary>
        /// The procedure returns the document number as a plain progressive number in text form. If
        /// it is not an integer, TryParse leaves pn at 0 and the formatted number is built from 0.
        /// </summary>
        void SetInvoiceNumber() {
            if (reservationsDataSet1.ReportHeader.Count == 0)
                throw new Exception("Document header not created");

            var row = reservationsDataSet1.ReportHeader[0];

            int pn = 0;
            int.TryParse(row.DocumentNumber, out pn);

            // Overwrites the header value in place, so the labels, the saved invoice header and
            // the PDF file name all use the formatted number.
            row.DocumentNumber = GetFormattedDocumentNumber(pn, row.DocumentDate);
        }

        /// <summary>
        /// Format arguments are: 0 progressive number, 1 document date, 2 store code text, 3 store
        /// code as int, 4 cash register, 5 store id. For example, the format "{2}-{0:D6}" with
        /// store code "015" and number 42 gives "015-000042".
        /// </summary>
        string GetFormattedDocumentNumber(int progressiveNumber, DateTime documentDate) {
            int numericStoreCode = 0;
            int.TryParse(storeCode, out numericStoreCode);

            string result;
            try {
                result = String.Format(this.invoiceNumberFormat, progressiveNumber, documentDate, this.storeCode, numericStoreCode, Defaults.CashRegister, Defaults.StoreId);
            }
            catch (Exception e) {
                result = progressiveNumber.ToString();
                LogHandling.LogMessageToDisk("Error formatting the document number " + progressiveNumber.ToString() + " using the format " + invoiceNumberFormat + ": " + e.ToString());
            }

            return result;
        }

        /// <summary>
        /// Sends the report to the default printer; the print tool is disposed once printing
        /// returns.
        /// </summary>
        public void Print() {
            using (ReportPrintTool pt = new ReportPrintTool(this))
                pt.Print();
        }

        /// <summary>
        /// Opens a modal ribbon preview. The tool is disposed when the dialog closes.
        /// </summary>
        public void PrintPreview() {
            using (ReportPrintTool pt = new ReportPrintTool(this))
                pt.ShowRibbonPreviewDialog();
        }

        public void SaveToFile() {
            string path = "C:\\EVLEDEX\\RegeneratedInvoices\\";
            // CreateDirectory does nothing when the folder already exists, so repeated saves are
            // fine.
            System.IO.Directory.CreateDirectory(path);

            // If there is no header row, the number and date keep their current values, which
            // start as null and the default DateTime.
            if (reservationsDataSet1.ReportHeader.Rows.Count > 0) {
                var row = reservationsDataSet1.ReportHeader[0];
                this.DocumentNumber = row.DocumentNumber;
                this.DocumentDate = row.DocumentDate;
            }


            // The name is the fixed folder plus Invoice_, store name, document number and date as
            // day, month and four-digit year. A number or store name containing characters not
            // allowed in file names makes the export fail.
            this.ExportToPdf(String.Format("{0}Invoice_{1}_{2}_{3}.pdf", path, storeName, DocumentNumber, DocumentDate.ToString("ddMMyyyy")));
        }

        /// <summary>
        /// Saves at most one invoice per receipt: when the query finds an existing invoice for this
        /// receipt, nothing is rendered or written.
        /// </summary>
        public void SaveInvoiceIfNew() {
            if (this.DataSource == null) {
                throw new Exception("The Report datasource is null");
            }

            LogHandling.LogMessageToDisk("Verifiying if invoice exists");

            var cmd = new SqlCommand("SELECT I.InvoiceId FROM Invoices I WHERE ReceiptId = @ReceiptId", con, tra);
            cmd.Parameters.AddWithValue("@ReceiptId", this.receiptId);

            // The check runs inside the same transaction as the save that follows.
            DataTable dt = DatabaseOperations.SqlFillDataTable(cmd);
            if (dt.Rows.Count == 0) {

                // The PDF is rendered in memory and its bytes are stored in the header record. The
                // stream is disposed after both header and rows are saved.
                using (MemoryStream ms = new MemoryStream()) {
                    LogHandling.LogMessageToDisk("Starting exporting PDF");
                    this.ExportToPdf(ms);
                    SaveInvoiceToDatabase(ms);
                }
            }
        }

        /// <summary>
        /// Order matters here: the header insert returns the new invoice id, and each VAT row saved
        /// afterwards references that id.
        /// </summary>
        void SaveInvoiceToDatabase(MemoryStream pdfMemoryStream) {
            LogHandling.LogMessageToDisk("Invoice not present. Trying to save invoice Header");
            Guid invoiceid = SaveInvoiceHeader(pdfMemoryStream);
            LogHandling.LogMessageToDisk("Invoice not present. Trying to save invoice Rows");
            SaveInvoiceDetails(invoiceid);
            LogHandling.LogMessageToDisk("Invoice saved");
        }

        /// <summary>
        /// Requires a filled header. It also records the number and date on the instance, matching
        /// what SaveToFile would use.
        /// </summary>
        Guid SaveInvoiceHeader(MemoryStream pdfMemoryStream) {
            if (reservationsDataSet1.ReportHeader.Rows.Count == 0) {
                throw new Exception("Report Header missing");
            }

            var row = reservationsDataSet1.ReportHeader.Rows[0] as TelleRen.DataSources.ReservationsDataSet.ReportHeaderRow;
            this.DocumentNumber = row.DocumentNumber;
            this.DocumentDate = row.DocumentDate;

            var cmd = new SqlCommand("POSInvoicesSaveHeader_1_10_30", con, tra);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@StoreId", Defaults.StoreId);
            cmd.Parameters.AddWithValue("@InvoiceNumber", row.DocumentNumber);
            cmd.Parameters.AddWithValue("@InvoiceDate", row.DocumentDate);
            cmd.Parameters.AddWithValue("@DocumentType", row.DocumentType);
            cmd.Parameters.AddWithValue("@SourceCompanyId", row.SourceCompanyId);
            cmd.Parameters.AddWithValue("@PaymentTypeId", row.PosPaymentTypeId);
            // Nullable totals and notes are sent as empty text or zero instead of DBNull. The zero
            // literal's type matches each column, so VatValue uses a double while the others use
            // decimals.
            cmd.Parameters.AddWithValue("@Notes", row.IsNotesNull() ? "" : row.Notes);
            cmd.Parameters.AddWithValue("@GrossValueVatExcluded", row.IsTotalGrossValueVatExcludedNull() ? 0M : row.TotalGrossValueVatExcluded);
            cmd.Parameters.AddWithValue("@DiscountValue", row.IsTotalDiscountValueNull() ? 0M : row.TotalDiscountValue);
            cmd.Parameters.AddWithValue("@VatValue", row.IsTotalVatValueNull() ? 0d : row.TotalVatValue);
            cmd.Parameters.AddWithValue("@NetValueVatIncluded", row.IsTotalNetValueVatIncludedNull() ? 0M : row.TotalNetValueVatIncluded);
            cmd.Parameters.AddWithValue("@CurrencyId", row.CurrencyId);
            cmd.Parameters.AddWithValue("@ReceiptId", row.ReceiptId);
            cmd.Parameters.AddWithValue("@ContactId", row.ContactId);

            cmd.Parameters.Add("@PdfDocument", SqlDbType.VarBinary);

            // ToArray copies the whole stream regardless of its position, so the read position
            // after the export does not matter.
            cmd.Parameters["@PdfDocument"].Value = pdfMemoryStream.ToArray();

            LogHandling.LogMessageToDisk("Calling SP POSInvoicesSaveHeader");
            // The procedure must return the new invoice id as its first column. Any other value
            // type makes this cast throw.
            return (Guid)DatabaseOperations.SqlExecuteScalar(cmd);
        }

        /// <summary>
        /// Persists the VAT summary lines, not the item rows. One command is built with its
        /// parameters declared once, then only the values are reset and the command run once per
        /// ReportVatValues row. With no VAT rows, the header is saved with no detail rows.
        /// </summary>
        void SaveInvoiceDetails(Guid invoiceid) {
            var cmd = new SqlCommand("POSInvoicesSaveRows_1_10_30", con, tra);

            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@StoreId", Defaults.StoreId);
            cmd.Parameters.AddWithValue("@InvoiceId", invoiceid);
            cmd.Parameters.Add("@NetValueVatExcluded", SqlDbType.Money);
            cmd.Parameters.Add("@VatId", SqlDbType.Int);
            cmd.Parameters.Add("@VatRate", SqlDbType.Decimal);
            cmd.Parameters.Add("@VatValue", SqlDbType.Money);
            cmd.Parameters.Add("@NetValueVatIncluded", SqlDbType.Money);

            foreach (var trow in reservationsDataSet1.ReportVatValues) {
                cmd.Parameters["@NetValueVatExcluded"].Value = trow.NetValueVatExcluded;
                cmd.Parameters["@VatId"].Value = trow.VatId;
                cmd.Parameters["@VatRate"].Value = trow.Rate;
                cmd.Parameters["@VatValue"].Value = trow.VatValue;
                cmd.Parameters["@NetValueVatIncluded"].Value = trow.NetValueVatIncluded;
                DatabaseOperations.SqlExecuteNonQuery(cmd);
            }
        }

        /// <summary>
        /// Disposes the component container only when called from Dispose and not from a finalizer,
        /// then lets the base report release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


    }
}
