/*
 * Builds an invoice report for a receipt and records it in the database inside one SQL
 * transaction. SetDataSource opens the store connection and transaction that the other methods use
 * through the con and tra fields, and can first take an invoice number from a central server in a
 * second transaction. It then certifies the invoice, fills the dataset from a general or an order
 * stored procedure, copies VAT rows into the header, and saves the invoice once per receipt. Both
 * transactions commit only after every step succeeds, central first; any exception rolls both back
 * and is rethrown. The second constructor saves a supplied PDF instead of binding and exporting
 * the dataset.
 */
using TelleRen.DataSources;
using TelleRen.DataSources.ReservationsDataSetTableAdapters;
using TelleRen.Helpers;
using TelleRen.Properties;
using DevExpress.XtraReports.UI;
using System;
using System.Data;
using System.Data.SqlClient;

namespace TelleRen.Reports

{
    /// <summary>
    /// The fill and save methods work only while SetDataSource has the connection open, so they
    /// must be called from within it.
    /// </summary>
    public class InvoiceReport : XtraReportBase
    {
        /// <summary>
        /// Invoice type code sent to certification and to the central number helper; it stays "I"
        /// unless the constructor receives a non-null invoiceType.
        /// </summary>
        private string InvoiceType = "I";
        /// <summary>
        /// Set by SaveInvoiceToDatabase only when a new invoice row is saved; it stays Guid.Empty
        /// when an invoice for the receipt already exists.
        /// </summary>
        public Guid invoiceId;
        /// <summary>
        /// Taken from the first header row's DocumentNumber during a new save; it stays null when
        /// the receipt already had an invoice.
        /// </summary>
        public string invoiceNumber;
        /// <summary>
        /// Only forwarded to the central-server number helper; it is null unless a constructor
        /// argument supplies a value.
        /// </summary>
        private int? transactionSign = null;
        protected override string ReportType => "INV";

        /// <summary>
        /// Picks the layout by client type and country code, so an optical client with country code
        /// "IT" gives "INV_Optical_IT". The PDF constructor never sets isOpticalClient, so it
        /// always gets the retail name.
        /// </summary>
        protected override string ReportResourceName => isOpticalClient ? $"INV_Optical_{Defaults.CountryCode}" : $"INV_Retail_{Defaults.CountryCode}";

        /// <summary>
        /// Filled by the load procedures and bound to the report; each SetDataSource call creates a
        /// new instance.
        /// </summary>
        private ReservationsDataSet dataSet;
        /// <summary>
        /// The store connection and its transaction are shared by all fill and save methods, so
        /// their reads and writes commit or roll back together.
        /// </summary>
        private SqlConnection con;
        private SqlTransaction tra;
        private Guid receiptId;
        private Guid contactId;
        private Guid? orderId;
        private bool isOpticalClient;
        /// <summary>
        /// PDF from the second constructor. When it is set, the dataset is not bound to the report,
        /// and these bytes are saved instead of an export.
        /// </summary>
        private byte[] document;
        /// <summary>
        /// When true, SetDataSource fetches the invoice number from the central server before
        /// certifying.
        /// </summary>
        private bool pOSInvoiceUseCentralServerProgressiveMainCompany;
        /// <summary>
        /// Optional client details; when null, every client parameter sent from them is null.
        /// </summary>
        private InvoiceClientInfoData invoiceClientInfoData;
        /// <summary>
        /// Stores the arguments, keeps the field defaults when invoiceType or transactionSign is
        /// null, and then calls LoadData.
        /// </summary>
        public InvoiceReport(Guid receiptId, Guid? orderId, Guid contactId, bool isOpticalClient, string reportConnectionString, string invoiceType = null, bool pOSInvoiceUseCentralServerProgressiveMainCompany = false, InvoiceClientInfoData invoiceClientInfoData = null, int? transactionSign = null)
        {
            this.receiptId = receiptId;
            this.orderId = orderId;
            this.ReportConnectionString = reportConnectionString;
            this.contactId = contactId;
            this.isOpticalClient = isOpticalClient;
            this.pOSInvoiceUseCentralServerProgressiveMainCompany = pOSInvoiceUseCentralServerProgressiveMainCompany;
            this.invoiceClientInfoData = invoiceClientInfoData;
            if (invoiceType != null)
                InvoiceType = invoiceType;
            if (transactionSign != null)
                this.transactionSign = transactionSign;

            LoadData();
        }

        /// <summary>
        /// Takes an existing PDF with no client data, client type or invoice type, and runs
        /// SetDataSource at once.
        /// </summary>
        public InvoiceReport(Guid receiptId, Guid? orderId, Guid contactId, string reportConnectionString, byte[] document)
        {
            this.receiptId = receiptId;
            this.orderId = orderId;
            this.ReportConnectionString = reportConnectionString;
            this.contactId = contactId;
            this.document = document;
            SetDataSource();
        }

        protected override void SetDataSource()
        {

            // Declared outside the try so that, whichever step fails, the catch can roll back the
            // central transaction and the finally can close its connection.
            SqlConnection centerServerCon = null;
            SqlTransaction centerServerTra = null;
            try
            {
                dataSet = new ReservationsDataSet();

                // Every command below is created with tra, because ADO.NET requires commands on a
                // connection with a pending local transaction to carry that transaction.
                con = new SqlConnection(this.reportConnectionString);
                con.Open();
                tra = con.BeginTransaction();

                if (pOSInvoiceUseCentralServerProgressiveMainCompany)
                {
                    // The central server is checked before it is opened, so an unreachable server
                    // raises the resource message rather than a connection error.
                    if (!DatabaseOperations.ValidateRemoteConnection(Defaults.CentralConnectionString, DatabaseOperations.RemoteConnectionStringType.CentralServer))
                    {
                        throw new Exception(Resources.PosInvoiceCouldNotGetInvoiceNumberFromHQ);
                    }

                    centerServerCon = new SqlConnection(Defaults.CentralConnectionString);
                    centerServerCon.Open();
                    // The helper gets both connections and transactions, so what it takes
                    // centrally and writes to the store receipt commits or rolls back with the
                    // rest of this method.
                    centerServerTra = centerServerCon.BeginTransaction();

                    CentralServerInvoiceProgressivehelper.GetInvoiceNumberFromHQIntoStoreServerReceipt(receiptId, InvoiceType, transactionSign, con, tra, centerServerCon, centerServerTra);
                }

                // Certification runs first on the same transaction, so the load procedures below
                // see any rows it writes, and a later failure undoes them.
                CertifyInvoice();
                LogHandling.LogMessageToDisk($"Starting Opening Report(Calling OpenReport Method)");

                // A null orderId selects the receipt procedure that takes client details;
                // otherwise the order procedure runs and also loads the clinical status table.
                if (orderId == null)
                    FillGeneralReport();
                else
                    FillOrderReport();

                // With a supplied PDF, the VAT slots and report binding are skipped, since nothing
                // is rendered from the dataset.
                if (document == null)
                {
                    SetVats();

                    Report.DataSource = dataSet;
                }

                // Saving comes after binding, because without a supplied PDF a new invoice is
                // exported from the bound report.
                SaveInvoiceIfNew();

                // Each committed transaction is set to null so the catch block does not try to
                // roll it back if a later commit throws.
                if (centerServerTra != null)
                {
                    centerServerTra.Commit();
                    centerServerTra = null;
                }
                tra.Commit();
                tra = null;
            }
            catch
            {
                // Both rollbacks run even if one fails, because RollbackTransaction logs its own
                // errors and does not throw; then the original exception is rethrown.
                RollbackTransaction(tra, "local invoice transaction");
                tra = null;

                RollbackTransaction(centerServerTra, "central invoice progressive transaction");
                centerServerTra = null;

                throw;
            }
            finally
            {
                // Connections close on success and on failure; con is a field, so it is closed
                // here but the reference is kept.
                if (centerServerCon != null)
                    centerServerCon.Close();

                if (con != null)
                    con.Close();
            }
        }

        /// <summary>
        /// Does nothing for a null transaction, so callers can pass one that was already committed
        /// or never started.
        /// </summary>
        private static void RollbackTransaction(SqlTransaction transaction, string transactionName)
        {
            if (transaction == null)
                return;

            try
            {
                transaction.Rollback();
            }
            catch (Exception ex)
            {
                // Logging instead of throwing keeps a rollback error from replacing the exception
                // that the caller is handling.
                LogHandling.LogMessageToDisk($"Error rolling back {transactionName}: {ex.Message}");
            }
        }
        
        /// <summary>
        /// Runs the certification procedure for the receipt, contact and invoice type inside the
        /// shared transaction; no result is read back.
        /// </summary>
        private void CertifyInvoice()
        {
            LogHandling.LogMessageToDisk("Calling PosInvoicesCertify_1_10_20");
            SqlCommand command = new SqlCommand("PosInvoicesCertify_1_10_20", con, tra);
            command.CommandType = CommandType.StoredProcedure;

            command.Parameters.AddWithValue("@ReceiptId", receiptId);
            command.Parameters.AddWithValue("@ContactId", contactId);
            command.Parameters.AddWithValue("@InvoiceType", InvoiceType);

            DatabaseOperations.SqlExecuteNonQuery(command);
            LogHandling.LogMessageToDisk("Finished executing PosInvoicesCertify_1_10_20");
        }

        /// <summary>
        /// Copies up to three VAT summary rows into the numbered columns of the first header row,
        /// chosen by RowNumber. With rows numbered 1 and 2, only slots 1 and 2 are set; rows with
        /// any other number are ignored.
        /// </summary>
        private void SetVats()
        {
            // A VAT row numbered 1 to 3 reads ReportHeader[0], so it throws when the header table
            // is empty.
            foreach (ReservationsDataSet.ReportVatValuesRow row in dataSet.ReportVatValues)
            {
                if (row.RowNumber == 1)
                {
                    dataSet.ReportHeader[0].VatDescription1 = row.VatDescription;
                    dataSet.ReportHeader[0].NetValueVatIncluded1 = row.NetValueVatIncluded;
                    dataSet.ReportHeader[0].NetValueVatExcluded1 = row.NetValueVatExcluded;
                    dataSet.ReportHeader[0].VatValue1 = row.VatValue;
                    dataSet.ReportHeader[0].Rate1 = row.Rate;
                }
                else if (row.RowNumber == 2)
                {
                    dataSet.ReportHeader[0].VatDescription2 = row.VatDescription;
                    dataSet.ReportHeader[0].NetValueVatIncluded2 = row.NetValueVatIncluded;
                    dataSet.ReportHeader[0].NetValueVatExcluded2 = row.NetValueVatExcluded;
                    dataSet.ReportHeader[0].VatValue2 = row.VatValue;
                    dataSet.ReportHeader[0].Rate2 = row.Rate;
                }
                else if (row.RowNumber == 3)
                {
                    dataSet.ReportHeader[0].VatDescription3 = row.VatDescription;
                    dataSet.ReportHeader[0].NetValueVatIncluded3 = row.NetValueVatIncluded;
                    dataSet.ReportHeader[0].NetValueVatExcluded3 = row.NetValueVatExcluded;
                    dataSet.ReportHeader[0].VatValue3 = row.VatValue;
                    dataSet.ReportHeader[0].Rate3 = row.Rate;
                }
            }
        }

        /// <summary>
        /// Loads header, line and VAT rows for an order receipt from one procedure. It then loads
        /// the clinical status rows for orderId through a typed table adapter on the same
        /// connection and transaction.
        /// </summary>
        public void FillOrderReport()
        {
            LogHandling.LogMessageToDisk("Filling Order Invoice DataSource");
            SqlCommand cmd = new SqlCommand("LoadOrderInvoiceHeaderAndRows_1_16", con, tra);
            cmd.CommandType = CommandType.StoredProcedure;
            // Allows 300 seconds for this load.
            cmd.CommandTimeout = 300;

            //declare parameters
            cmd.Parameters.Add("@StoreId", SqlDbType.Int).Value = Defaults.StoreId;
            cmd.Parameters.Add("@CashRegister", SqlDbType.Int).Value = Defaults.CashRegister;
            cmd.Parameters.Add("@ReceiptId", SqlDbType.UniqueIdentifier).Value = receiptId;
            cmd.Parameters.Add("@UserId", SqlDbType.UniqueIdentifier).Value = Defaults.UserId;


            SqlDataAdapter adapter = new SqlDataAdapter(cmd);


            // With startRecord 0 and maxRecords 0, Fill reads every row and maps the result sets
            // in order: the first to ReportHeader, the second to ReportRows and the third to
            // ReportVatValues.
            adapter.Fill(0, 0, dataSet.ReportHeader, dataSet.ReportRows, dataSet.ReportVatValues);

            POSClientOrdersReportGetClinicalStatusTableAdapter clinicalAdapter = new POSClientOrdersReportGetClinicalStatusTableAdapter() { Connection = con, Transaction = tra };
            clinicalAdapter.Fill(dataSet.POSClientOrdersReportGetClinicalStatus, orderId);

            LogHandling.LogMessageToDisk("Finished filling Order Invoice DataSource");
        }
        /// <summary>
        /// Loads the same three tables for a receipt without an order, passing the caller's client
        /// details as procedure parameters.
        /// </summary>
        public void FillGeneralReport()
        {
            LogHandling.LogMessageToDisk("Filling General Invoice DataSource");
            SqlCommand cmd = new SqlCommand("LoadReceiptInvoiceHeaderAndRows_1_16", con, tra);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandTimeout = 300;
            Guid? helpContactId = new Guid("00000000-0000-0000-0000-000000000000");
            // A contactId equal to Guid.Empty is sent as null instead.
            if (contactId != Guid.Empty)
                helpContactId = contactId;
            else
                helpContactId = null;

            //declare parameters
            cmd.Parameters.Add("@StoreId", SqlDbType.Int).Value = Defaults.StoreId;
            cmd.Parameters.Add("@CashRegister", SqlDbType.Int).Value = Defaults.CashRegister;
            cmd.Parameters.Add("@ReceiptId", SqlDbType.UniqueIdentifier).Value = receiptId;
            cmd.Parameters.Add("@UserId", SqlDbType.UniqueIdentifier).Value = Defaults.UserId;

            // These client fields match those sent by SaveInvoiceHeader, except that Notes goes as
            // @ContactNotes here and EstablishmentFiscalCode is sent only there.
            cmd.Parameters.AddWithValue("@IsLegalPerson", invoiceClientInfoData?.IsLegalPerson);
            cmd.Parameters.AddWithValue("@FirstName", invoiceClientInfoData?.FirstName);
            cmd.Parameters.AddWithValue("@LastName", invoiceClientInfoData?.LastName);
            cmd.Parameters.AddWithValue("@FiscalCode", invoiceClientInfoData?.FiscalCode);
            cmd.Parameters.AddWithValue("@VatCode", invoiceClientInfoData?.VatCode);
            cmd.Parameters.AddWithValue("@EIDestinationCode", invoiceClientInfoData?.EIDestinationCode);
            cmd.Parameters.AddWithValue("@StreetName", invoiceClientInfoData?.StreetName);
            cmd.Parameters.AddWithValue("@StreetNumber", invoiceClientInfoData?.StreetNumber);
            cmd.Parameters.AddWithValue("@ApartmentNumber", invoiceClientInfoData?.AppartmentNumber);
            cmd.Parameters.AddWithValue("@PostalCode", invoiceClientInfoData?.PostalCode);
            cmd.Parameters.AddWithValue("@City", invoiceClientInfoData?.City);
            cmd.Parameters.AddWithValue("@RegionCode", invoiceClientInfoData?.RegionCode);
            cmd.Parameters.AddWithValue("@CountryId", invoiceClientInfoData?.CountryId);
            cmd.Parameters.AddWithValue("@Email", invoiceClientInfoData?.Email);
            cmd.Parameters.AddWithValue("@Mobile", invoiceClientInfoData?.Mobile);
            cmd.Parameters.AddWithValue("@Tel", invoiceClientInfoData?.Tel);
            cmd.Parameters.AddWithValue("@ContactNotes", invoiceClientInfoData?.Notes);

            cmd.Parameters.AddWithValue("@ContactId", helpContactId);

            SqlDataAdapter adapter = new SqlDataAdapter(cmd);

            adapter.Fill(0, 0, dataSet.ReportHeader, dataSet.ReportRows, dataSet.ReportVatValues);

            LogHandling.LogMessageToDisk("Finished filling General Invoice DataSource");
        }

        /// <summary>
        /// Saves only when no Invoices row has this ReceiptId, so repeated calls for one receipt
        /// store one invoice. The check runs inside tra and sees earlier writes of the same
        /// transaction.
        /// </summary>
        public void SaveInvoiceIfNew()
        {
            if (dataSet == null)
            {
                throw new Exception("The Report datasource is null");
            }

            LogHandling.LogMessageToDisk("Verifiying if invoice exists");
            SqlCommand cmd = new SqlCommand("SELECT I.InvoiceId FROM Invoices I WHERE ReceiptId = @ReceiptId", con, tra);
            cmd.Parameters.AddWithValue("@ReceiptId", receiptId);
            DataTable dtInvoices = DatabaseOperations.SqlFillDataTable(cmd);
            if (dtInvoices.Rows.Count == 0)
            {
                LogHandling.LogMessageToDisk("Starting exporting PDF");
                // A supplied PDF is stored as it is; otherwise the bound report is exported to PDF
                // here.
                var pdf = document ?? ExportToPdf().ToArray();

                SaveInvoiceToDatabase(pdf);
            }
        }

        /// <summary>
        /// The header goes first because its procedure returns the invoice id that each detail row
        /// needs.
        /// </summary>
        private void SaveInvoiceToDatabase(byte[] pdfBytes)
        {
            LogHandling.LogMessageToDisk("Invoice not present. Trying to save invoice Header");
            invoiceId = SaveInvoiceHeader(pdfBytes);
            LogHandling.LogMessageToDisk("Invoice not present. Trying to save invoice Rows");
            SaveInvoiceDetails(invoiceId);
            LogHandling.LogMessageToDisk("Invoice saved");
        }
        /// <summary>
        /// Builds the header from the first ReportHeader row and returns the id that the procedure
        /// produces; an empty header table throws before any write.
        /// </summary>
        private Guid SaveInvoiceHeader(byte[] pdfBytes)
        {
            if (dataSet.ReportHeader.Rows.Count == 0)
            {
                throw new Exception("Report Header missing");
            }

            ReservationsDataSet.ReportHeaderRow row = dataSet.ReportHeader.Rows[0] as ReservationsDataSet.ReportHeaderRow;
            // invoiceNumber is set before the procedure runs, so it holds the number even if the
            // save then fails.
            invoiceNumber = row.DocumentNumber;
            SqlCommand cmd = new SqlCommand("POSInvoicesSaveHeader_1_14_9", con, tra);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@StoreId", Defaults.StoreId);
            cmd.Parameters.AddWithValue("@InvoiceNumber", row.DocumentNumber);
            cmd.Parameters.AddWithValue("@InvoiceDate", row.DocumentDate);
            cmd.Parameters.AddWithValue("@DocumentType", row.DocumentType);
            cmd.Parameters.AddWithValue("@SourceCompanyId", row.SourceCompanyId);
            cmd.Parameters.AddWithValue("@POSPaymentTypeId", row.PosPaymentTypeId);
            // Null totals are sent as zero, so the procedure always gets a value.
            cmd.Parameters.AddWithValue("@GrossValueVatExcluded", !row.IsTotalGrossValueVatExcludedNull() ? row.TotalGrossValueVatExcluded : 0);
            cmd.Parameters.AddWithValue("@DiscountValue", !row.IsTotalDiscountValueNull() ? row.TotalDiscountValue : 0);
            cmd.Parameters.AddWithValue("@VatValue", !row.IsTotalVatValueNull() ? row.TotalVatValue : 0.0);
            cmd.Parameters.AddWithValue("@NetValueVatIncluded", !row.IsTotalNetValueVatIncludedNull() ? row.TotalNetValueVatIncluded : 0);
            cmd.Parameters.AddWithValue("@CurrencyId", row.CurrencyId);
            cmd.Parameters.AddWithValue("@ReceiptId", row.ReceiptId);
            cmd.Parameters.AddWithValue("@ContactId", row.ContactId);
            // Non-empty client notes take precedence over header notes, which take precedence over
            // an empty string; for example, null client notes and header notes "A" send "A".
            cmd.Parameters.AddWithValue("@Notes", !string.IsNullOrEmpty(invoiceClientInfoData?.Notes) ? invoiceClientInfoData.Notes : !row.IsNotesNull() ? row.Notes : "");
            // Optional columns are checked for null first, because reading a null typed DataSet
            // column throws; DBNull is sent instead.
            if (!dataSet.ReportHeader[0].IsPaymentTypeIdNull())
                cmd.Parameters.AddWithValue("@PaymentTypeId", row.PaymentTypeId);
            else
                cmd.Parameters.AddWithValue("@PaymentTypeId", DBNull.Value);

            if (!dataSet.ReportHeader[0].IsTaxFreeCodeNull())
                cmd.Parameters.AddWithValue("@TaxFreeCode", dataSet.ReportHeader[0].TaxFreeCode);
            else
                cmd.Parameters.AddWithValue("@TaxFreeCode", DBNull.Value);

            // The PDF bytes are typed explicitly as VarBinary.
            cmd.Parameters.Add("@PdfDocument", SqlDbType.VarBinary);
            cmd.Parameters["@PdfDocument"].Value = pdfBytes;

            cmd.Parameters.AddWithValue("@IsLegalPerson", invoiceClientInfoData?.IsLegalPerson);
            cmd.Parameters.AddWithValue("@FirstName", invoiceClientInfoData?.FirstName);
            cmd.Parameters.AddWithValue("@LastName", invoiceClientInfoData?.LastName);
            cmd.Parameters.AddWithValue("@FiscalCode", invoiceClientInfoData?.FiscalCode);
            cmd.Parameters.AddWithValue("@VatCode", invoiceClientInfoData?.VatCode);
            cmd.Parameters.AddWithValue("@EIDestinationCode", invoiceClientInfoData?.EIDestinationCode);
            cmd.Parameters.AddWithValue("@StreetName", invoiceClientInfoData?.StreetName);
            cmd.Parameters.AddWithValue("@StreetNumber", invoiceClientInfoData?.StreetNumber);
            cmd.Parameters.AddWithValue("@ApartmentNumber", invoiceClientInfoData?.AppartmentNumber);
            cmd.Parameters.AddWithValue("@PostalCode", invoiceClientInfoData?.PostalCode);
            cmd.Parameters.AddWithValue("@City", invoiceClientInfoData?.City);
            cmd.Parameters.AddWithValue("@RegionCode", invoiceClientInfoData?.RegionCode);
            cmd.Parameters.AddWithValue("@CountryId", invoiceClientInfoData?.CountryId);
            cmd.Parameters.AddWithValue("@Email", invoiceClientInfoData?.Email);
            cmd.Parameters.AddWithValue("@Mobile", invoiceClientInfoData?.Mobile);
            cmd.Parameters.AddWithValue("@Tel", invoiceClientInfoData?.Tel);
            cmd.Parameters.AddWithValue("@EstablishmentFiscalCode", invoiceClientInfoData?.EstablishmentFiscalCode);

            LogHandling.LogMessageToDisk("Calling SP POSInvoicesSaveHeader");
            // The cast expects the procedure's first returned value to be a Guid; a null or any
            // other type throws.
            return (Guid)DatabaseOperations.SqlExecuteScalar(cmd);
        }
        /// <summary>
        /// Writes one detail row per VAT summary row for the new invoice; with no VAT rows, nothing
        /// is written.
        /// </summary>
        private void SaveInvoiceDetails(Guid invoiceid)
        {
            SqlCommand cmd = new SqlCommand("POSInvoicesSaveRows_1_10_30", con, tra);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@StoreId", Defaults.StoreId);
            cmd.Parameters.AddWithValue("@InvoiceId", invoiceid);

            // Parameters are declared once with their SQL types and only their values change per
            // row, so one command serves every call.
            cmd.Parameters.Add("@NetValueVatExcluded", SqlDbType.Money);
            cmd.Parameters.Add("@VatId", SqlDbType.Int);
            cmd.Parameters.Add("@VatRate", SqlDbType.Decimal);
            cmd.Parameters.Add("@VatValue", SqlDbType.Money);
            cmd.Parameters.Add("@NetValueVatIncluded", SqlDbType.Money);

            foreach (ReservationsDataSet.ReportVatValuesRow rowVats in dataSet.ReportVatValues)
            {
                cmd.Parameters["@NetValueVatExcluded"].Value = rowVats.NetValueVatExcluded;
                cmd.Parameters["@VatId"].Value = rowVats.VatId;
                cmd.Parameters["@VatRate"].Value = rowVats.Rate;
                cmd.Parameters["@VatValue"].Value = rowVats.VatValue;
                cmd.Parameters["@NetValueVatIncluded"].Value = rowVats.NetValueVatIncluded;

                DatabaseOperations.SqlExecuteNonQuery(cmd);
            }
        }
    }
}
