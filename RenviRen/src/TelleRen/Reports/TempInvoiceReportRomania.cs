/*
 * Builds, prints and stores a Romanian invoice or credit note for one receipt. The caller
 * constructs the report with a connection, transaction and receipt id, then calls
 * FillReportDasource. That method loads header, row and VAT tables through a stored procedure and
 * rewrites the document number with the configured format. After that, Print, PrintPreview,
 * SaveToFile or SaveInvoiceIfNew can run. Printing fires the BeforePrint handlers, which copy up
 * to three VAT summary rows into fixed footer labels and choose the document title.
 * SaveInvoiceIfNew writes the rendered PDF, the header and the per-VAT rows to the database, using
 * the same transaction.
 */
using TelleRen.DataSources;
using TelleRen.Properties;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.IO;

namespace TelleRen.Reports
{
    public partial class TempInvoiceReportRomania : XtraReport
    {
        /// <summary>
        /// Key passed to both load procedures and to the duplicate-invoice check; it stays
        /// Guid.Empty when the parameterless constructor is used.
        /// </summary>
        Guid receiptId;
        /// <summary>
        /// Every command in this class is created with this connection and transaction, so all
        /// reads and writes join the caller's transaction and the caller must keep both open.
        /// </summary>
        SqlConnection con;
        SqlTransaction tra;
        SaleOrder saleOrder;
        /// <summary>
        /// Set by SetInvoiceNumber and again by SaveInvoiceHeader; SaveToFile uses them in the file
        /// name, so a fill must come first.
        /// </summary>
        string DocumentNumber;
        DateTime DocumentDate;
        string storeCode;
        string storeName;
        string invoiceNumberFormat;
        string receiptInvoiceNotesLine1;

        public TempInvoiceReportRomania()
        {
            InitializeComponent();
            SetCaptions();
        }
        /// <summary>
        /// Only stores its arguments; nothing is queried until FillReportDasource is called.
        /// </summary>
        public TempInvoiceReportRomania(SqlConnection con, SqlTransaction tra, Guid receiptId, SaleOrder saleOrder, string storeCode, string storeName, string invoiceNumberFormat, string receiptInvoiceNotesLine1)
        {
            InitializeComponent();
            SetCaptions();
            this.receiptId = receiptId;
            this.con = con;
            this.tra = tra;
            this.saleOrder = saleOrder;
            this.storeCode = storeCode;
            this.storeName = storeName;
            this.invoiceNumberFormat = invoiceNumberFormat;
            this.receiptInvoiceNotesLine1 = receiptInvoiceNotesLine1;
        }

        void SetCaptions()
        {
        }

        /// <summary>
        /// Each VAT row is placed by its RowNumber into one of three fixed label sets. Rows
        /// numbered outside 1–3 are not shown, and a repeated number overwrites the earlier one.
        /// "p2" multiplies by 100, so a Rate of 0.19 prints as 19.00 with a culture-dependent
        /// percent sign; "N2" gives two decimals with group separators.
        /// </summary>
        void SetVatValues()
        {
            foreach (ReservationsDataSet.ReportVatValuesRow vatRow in reservationsDataSet1.ReportVatValues)
            {
                if (vatRow.RowNumber == 1)
                {
                    xrLabelVatDescription1.Text = vatRow.VatDescription;
                    xrLabelNetValueVatExcluded1.Text = vatRow.NetValueVatExcluded.ToString("N2");
                    xrLabelVatRate1.Text = vatRow.Rate.ToString("p2");
                    xrLabelVatValue1.Text = vatRow.VatValue.ToString("N2");
                }
                if (vatRow.RowNumber == 2)
                {
                    xrLabelVatDescription2.Text = vatRow.VatDescription;
                    xrLabelNetValueVatExcluded2.Text = vatRow.NetValueVatExcluded.ToString("N2");
                    xrLabelVatRate2.Text = vatRow.Rate.ToString("p2");
                    xrLabelVatValue2.Text = vatRow.VatValue.ToString("N2");
                }
                if (vatRow.RowNumber == 3)
                {
                    xrLabelVatDescription3.Text = vatRow.VatDescription;
                    xrLabelNetValueVatExcluded3.Text = vatRow.NetValueVatExcluded.ToString("N2");
                    xrLabelVatRate3.Text = vatRow.Rate.ToString("p2");
                    xrLabelVatValue3.Text = vatRow.VatValue.ToString("N2");
                }
            }
        }

        public void FillOrderReport()
        {
            SqlCommand cmd = new SqlCommand("POSReceiptInvoiceGetReportOrderHeaderAndRows", con, tra); // Data loaded from server
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandTimeout = 300;
            cmd.Parameters.Add("@StoreId", SqlDbType.Int).Value = Defaults.StoreId;
            cmd.Parameters.Add("@CashRegister", SqlDbType.Int).Value = Defaults.CashRegister;
            cmd.Parameters.Add("@ReceiptId", SqlDbType.UniqueIdentifier).Value = receiptId;

            SqlDataAdapter dAdapter = new SqlDataAdapter(cmd);
            // With startRecord 0 and maxRecords 0 all records are read. The procedure's result
            // sets are mapped in order to ReportHeader, ReportRows and ReportVatValues, so their
            // order must match.
            dAdapter.Fill(0, 0, new DataTable[] { this.reservationsDataSet1.ReportHeader, this.reservationsDataSet1.ReportRows, this.reservationsDataSet1.ReportVatValues });
        }
        /// <summary>
        /// Same load as FillOrderReport, but it calls the procedure used when no sale order was
        /// given.
        /// </summary>
        void FillGeneralReport()
        {
            SqlCommand cmd = new SqlCommand("POSReceiptInvoiceGetReportHeaderAndRows", con, tra); // Data loaded from server
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandTimeout = 300;
            cmd.Parameters.Add("@StoreId", SqlDbType.Int).Value = Defaults.StoreId;
            cmd.Parameters.Add("@CashRegister", SqlDbType.Int).Value = Defaults.CashRegister;
            cmd.Parameters.Add("@ReceiptId", SqlDbType.UniqueIdentifier).Value = receiptId;

            SqlDataAdapter dAdapter = new SqlDataAdapter(cmd);
            dAdapter.Fill(0, 0, new DataTable[] { this.reservationsDataSet1.ReportHeader, this.reservationsDataSet1.ReportRows, this.reservationsDataSet1.ReportVatValues });
        }

        void SetInvoiceNumber()
        {
            // A missing header row would leave the invoice without a number, so the fill fails
            // here instead.
            if (reservationsDataSet1.ReportHeader.Count == 0) throw new Exception("Document header not created");
            var header = reservationsDataSet1.ReportHeader[0];
            var progressiveNumber = 0;
            
            // A non-numeric stored number leaves progressiveNumber at 0, which is then formatted
            // like any other number.
            Int32.TryParse(header.DocumentNumber, out progressiveNumber);
            // The formatted number replaces the value in the dataset, so the bound number label
            // and the saved invoice header both use it.
            header.DocumentNumber = GetFormattedDocumentNumber(progressiveNumber, header.DocumentDate);
            DocumentNumber = header.DocumentNumber;
            DocumentDate = header.DocumentDate;
        }

        string GetFormattedDocumentNumber(int progressiveNumber, DateTime documentDate)
        {
            int numericStoreCode = 0;
            Int32.TryParse(this.storeCode, out numericStoreCode);

            string receiptNumber;

            try
            {
                // Placeholder indexes are fixed: {0} progressive number, {1} document date, {2}
                // store code text, {3} store code as an integer (0 if it does not parse), {4} cash
                // register, {5} store id. For example, format "{3}-{0:D6}" with store code "12"
                // and number 45 gives "12-000045".
                receiptNumber = string.Format(invoiceNumberFormat, progressiveNumber, documentDate, this.storeCode, numericStoreCode, Defaults.CashRegister, Defaults.StoreId);
            }
            catch (Exception ex)
            {
                // A bad or null format, such as one with index {6}, falls back to the bare number
                // and logs the error to disk instead of stopping the print.
                receiptNumber = progressiveNumber.ToString();
                LogHandling.LogMessageToDisk("Error formatting the document number " + progressiveNumber.ToString() + " using the format " + invoiceNumberFormat + ": " + ex.ToString());
            }
            return receiptNumber;
        }

        public void Print()
        {
            // The print tool is disposed as soon as printing returns.
            using (ReportPrintTool pt = new ReportPrintTool(this))
            {
                pt.Print();
            }
        }
        public void PrintPreview()
        {
            using (ReportPrintTool pt = new ReportPrintTool(this))
            {
                pt.ShowRibbonPreviewDialog();
            }
        }
        public void SaveToFile()
        {
            // CreateDirectory does nothing if the folder already exists. The file name joins store
            // name, document number and the date as eight digits, day-month-year; the name is used
            // as it is.
            var folder = @"C:\EVLEDEX\RegeneratedInvoices\";
            Directory.CreateDirectory(folder);
            ExportToPdf(string.Format("{0}Invoice_{1}_{2}_{3}.pdf", folder, storeName, DocumentNumber, DocumentDate.ToString("ddMMyyyy")));
        }

        public void SaveInvoiceIfNew()
        {
            // DataSource is the dataset assigned by the designer, so this throws only if it was
            // cleared afterwards.
            if (DataSource == null)
            {
                throw new Exception("The Report datasource is null");
            }
            LogHandling.LogMessageToDisk("Verifiying if invoice exists");
            // verify if invoice already exists
            SqlCommand cmd = new SqlCommand("SELECT I.InvoiceId FROM Invoices I WHERE ReceiptId = @ReceiptId", con, tra);
            cmd.Parameters.AddWithValue("@ReceiptId", receiptId);
            DataTable result = DatabaseOperations.SqlFillDataTable(cmd);
            if (result.Rows.Count == 0)
            {
                using (var stream = new MemoryStream())
                {
                    LogHandling.LogMessageToDisk("Starting exporting PDF");
                    // The PDF is rendered in memory so it can be stored as bytes in the header
                    // record; this runs the BeforePrint handlers.
                    this.ExportToPdf(stream);
                    SaveInvoiceToDatabase(stream);
                }
            }
        }

        void SaveInvoiceToDatabase(MemoryStream pdfMemoryStream)
        {
            LogHandling.LogMessageToDisk("Invoice not present. Trying to save invoice Header");
            // The header must go first because its returned id links every detail row.
            Guid invoiceId = SaveInvoiceHeader(pdfMemoryStream);
            LogHandling.LogMessageToDisk("Invoice not present. Trying to save invoice Rows");
            SaveInvoiceDetails(invoiceId);
            LogHandling.LogMessageToDisk("Invoice saved");
        }

        private Guid SaveInvoiceHeader(MemoryStream pdfMemoryStream)
        {
            if (reservationsDataSet1.ReportHeader.Rows.Count == 0)
            {
                throw new Exception("Report Header missing");
            }

            ReservationsDataSet.ReportHeaderRow headerRow = reservationsDataSet1.ReportHeader.Rows[0] as ReservationsDataSet.ReportHeaderRow;
            // Re-read from the dataset so SaveToFile uses the formatted number even when
            // SetInvoiceNumber was not the last writer.
            DocumentNumber = headerRow.DocumentNumber;
            DocumentDate = headerRow.DocumentDate;

            SqlCommand cmdHeader = new SqlCommand("POSInvoicesSaveHeader_1_10_30", con, tra);
            cmdHeader.CommandType = CommandType.StoredProcedure;
            cmdHeader.Parameters.AddWithValue("@StoreId", Defaults.StoreId);
            cmdHeader.Parameters.AddWithValue("@InvoiceNumber", headerRow.DocumentNumber);
            cmdHeader.Parameters.AddWithValue("@InvoiceDate", headerRow.DocumentDate);
            cmdHeader.Parameters.AddWithValue("@DocumentType", headerRow.DocumentType);
            cmdHeader.Parameters.AddWithValue("@SourceCompanyId", headerRow.SourceCompanyId);
            cmdHeader.Parameters.AddWithValue("@PaymentTypeId", headerRow.PosPaymentTypeId);
            // Null notes and totals are sent as an empty string or 0, so the procedure never gets
            // DBNull for these columns.
            cmdHeader.Parameters.AddWithValue("@Notes", headerRow.IsNotesNull() ? "" : headerRow.Notes);
            cmdHeader.Parameters.AddWithValue("@GrossValueVatExcluded", headerRow.IsTotalGrossValueVatExcludedNull() ? 0 : headerRow.TotalGrossValueVatExcluded);
            cmdHeader.Parameters.AddWithValue("@DiscountValue", headerRow.IsTotalDiscountValueNull() ? 0 : headerRow.TotalDiscountValue);
            cmdHeader.Parameters.AddWithValue("@VatValue", headerRow.IsTotalVatValueNull() ? 0 : headerRow.TotalVatValue);
            cmdHeader.Parameters.AddWithValue("@NetValueVatIncluded", headerRow.IsTotalNetValueVatIncludedNull() ? 0 : headerRow.TotalNetValueVatIncluded);
            cmdHeader.Parameters.AddWithValue("@CurrencyId", headerRow.CurrencyId);
            cmdHeader.Parameters.AddWithValue("@ReceiptId", headerRow.ReceiptId);
            cmdHeader.Parameters.AddWithValue("@ContactId", headerRow.ContactId);
            cmdHeader.Parameters.Add("@PdfDocument", SqlDbType.VarBinary);
            cmdHeader.Parameters["@PdfDocument"].Value = pdfMemoryStream.ToArray();

            LogHandling.LogMessageToDisk("Calling SP POSInvoicesSaveHeader");
            // The procedure's first result value must be the new invoice Guid; any other type
            // makes the cast throw inside the open transaction.
            return (Guid)DatabaseOperations.SqlExecuteScalar(cmdHeader);
        }

        /// <summary>
        /// One command is reused and only its parameter values change, giving one procedure call
        /// per VAT row. A receipt with no VAT rows saves a header without details.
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

            foreach (var row in this.reservationsDataSet1.ReportVatValues)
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
        /// Copies the notes text passed to the constructor into the footer label at print time.
        /// </summary>
        private void xrLNotesLine1_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                xrLNotesLine1.Text = receiptInvoiceNotesLine1;
            }
            catch (Exception ex)
            {
                ErrorHandling.HandleException(ex);
            }
        }

        public void FillReportDasource()
        {
            // A non-null sale order selects the order procedure; otherwise the general procedure
            // is used. Both fill the same three tables.
            if (saleOrder != null) this.FillOrderReport();
            else this.FillGeneralReport();

            // Must follow the fill, because it reads and rewrites the header row just loaded.
            SetInvoiceNumber();
        }

        /// <summary>
        /// Errors are handed to ErrorHandling so that a bad VAT or header row does not stop the
        /// report from rendering.
        /// </summary>
        private void InvoiceReportRomania_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                SetVatValues();
                SetDocumentType();
            }
            catch (Exception ex)
            {
                ErrorHandling.HandleException(ex);
            }
        }

        private void SetDocumentType()
        {
            if (reservationsDataSet1.ReportHeader.Rows.Count > 0)
            {
                ReservationsDataSet.ReportHeaderRow headerRow = reservationsDataSet1.ReportHeader.Rows[0] as ReservationsDataSet.ReportHeaderRow;

                // Only "CN" and "I" set a title; any other code leaves the title label unchanged.
                if (headerRow.DocumentType == "CN")
                    xrLabelDocumentType.Text = Resources.GeneralCreditNote;
                if (headerRow.DocumentType == "I")
                    xrLabelDocumentType.Text = Resources.GeneralInvoice; 
            }
        }
    }
}
