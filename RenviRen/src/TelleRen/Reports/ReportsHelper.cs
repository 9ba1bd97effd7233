/*
 * Static entry points build report objects or PDF streams for consent agreements, lens conformity,
 * clinical status, work orders and invoices. Most public methods follow one pattern: open an XPO
 * data layer on Defaults.ConnectionString, create a UnitOfWork, fetch the object by its key, and
 * pass it to a companion method that builds the specific report and, where a stream is returned,
 * exports it to PDF. CreateInvoiceReport uses plain ADO.NET instead. It reads the store and
 * invoice settings in one batch, runs a stored procedure, then fills and saves the invoice report,
 * all inside one SQL transaction that is committed only if every step succeeds. The store, cash
 * register and connection all come from Defaults.
 */
using DevExpress.XtraReports.Parameters;
using RenviRen;
using System;
using TelleRen;
using TelleRen.DataSources;
using TelleRen.DataSources.ReportSourceTableAdapters;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using System.IO;
using System.Linq;

namespace TelleRen.Reports
{
    public class ReportsHelper
    {
        /// <summary>
        /// Reopens a stored agreement from its attachment record: a LayoutType of "SNS" gives a
        /// sensitive data report, and any other value, including null, gives a marketing agreement
        /// report.
        /// </summary>
        public static RTFReportBase LoadDataReport(Guid attachmentId)
        {
            // DatabaseAndSchema lets XPO create the database and tables if they are missing when
            // it connects.
            IDataLayer dataLayer = XpoDefault.GetDataLayer(Defaults.ConnectionString, DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema);
            UnitOfWork unitOfWork = new UnitOfWork(dataLayer);
            Attachments attachment = unitOfWork.GetObjectByKey<Attachments>(attachmentId);
            if (attachment.LayoutType == "SNS")
            {
                return new SensitiveDataAgreementReport(attachment, Defaults.ConnectionString, false);
            }
            else
            {
                return new MarketingAgreementReport(attachment, Defaults.ConnectionString, false);
            }
        }

        /// <summary>
        /// Returns the report object rather than a stream; a reportType of "SNS" selects the
        /// sensitive data report, and every other value selects the marketing agreement.
        /// </summary>
        public static RTFReportBase CreateDataReportPDF(Guid contactId, byte[] signature, string reportType)
        {
            IDataLayer dataLayer = XpoDefault.GetDataLayer(Defaults.ConnectionString, DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema);
            UnitOfWork unitOfWork = new UnitOfWork(dataLayer);
            Contacts contact = unitOfWork.GetObjectByKey<Contacts>(contactId);
            if (reportType == "SNS")
            {
                return CreateSensitiveDataReport(unitOfWork, contact, signature);
            }
            else
            {
                return CreateMarketingAgreementReport(unitOfWork, contact, signature);
            }
        }

        /// <summary>
        /// Builds the report from the contact, the caller's unit of work and the signature bytes,
        /// without exporting it.
        /// </summary>
        public static MarketingAgreementReport CreateMarketingAgreementReport(UnitOfWork unitOfWork, Contacts contact, byte[] signature)
        {
            MarketingAgreementReport report = new MarketingAgreementReport(contact, unitOfWork, Defaults.ConnectionString, signature);
            return report;
        }

        /// <summary>
        /// Same as the marketing variant, but for the sensitive data agreement.
        /// </summary>
        public static SensitiveDataAgreementReport CreateSensitiveDataReport(UnitOfWork unitOfWork, Contacts contact, byte[] signature)
        {
            SensitiveDataAgreementReport report = new SensitiveDataAgreementReport(contact, unitOfWork, Defaults.ConnectionString, signature);
            return report;
        }

        /// <summary>
        /// Loads the order line and the store's optical catalog version, then exports the
        /// conformity report to PDF.
        /// </summary>
        public static MemoryStream CreateConformityReportPDF(Guid orderDetailId)
        {
            IDataLayer dataLayer = XpoDefault.GetDataLayer(Defaults.ConnectionString, DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema);
            UnitOfWork unitOfWork = new UnitOfWork(dataLayer);
            OrderDetails orderDetail = unitOfWork.GetObjectByKey<OrderDetails>(orderDetailId);
            // Expects a StoreSetup row named OpticalCatalogVersion for the current store, because
            // ParameterValue is read directly from the FirstOrDefault result.
            string catalogVersion = unitOfWork.Query<StoreSetup>().FirstOrDefault(x => x.ParameterName == "OpticalCatalogVersion" && x.StoreId.StoreId == Defaults.StoreId).ParameterValue;
            return CreateConformityReport(unitOfWork, orderDetail, catalogVersion);
        }

        /// <summary>
        /// The unitOfWork argument is not passed on; the report receives the order line, the
        /// connection string and the catalog version.
        /// </summary>
        public static MemoryStream CreateConformityReport(UnitOfWork unitOfWork, OrderDetails glasses, string catalogVersion)
        {
            ConformityReport report = new ConformityReport(glasses, Defaults.ConnectionString, catalogVersion);
            return report.ExportToPdf();
        }

        public static MemoryStream CreateClinicalStatusReportPDF(Guid clinicalStatusId)
        {
            IDataLayer dataLayer = XpoDefault.GetDataLayer(Defaults.ConnectionString, DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema);
            UnitOfWork unitOfWork = new UnitOfWork(dataLayer);
            ClinicalStatus clinicalStatus = unitOfWork.GetObjectByKey<ClinicalStatus>(clinicalStatusId);
            return CreateClinicalStatusReport(unitOfWork, clinicalStatus);
        }

        /// <summary>
        /// PrescriptionType "GL" selects the glasses report and "CL" selects the contact lens
        /// report; any other value returns null, so callers must handle a null stream.
        /// </summary>
        public static MemoryStream CreateClinicalStatusReport(UnitOfWork unitOfWork, ClinicalStatus clinicalStatus)
        {
            if (clinicalStatus.PrescriptionType == "GL")
            {
                GlassesClinicalStatusReport report = new GlassesClinicalStatusReport(unitOfWork, clinicalStatus, Defaults.ConnectionString);
                return report.ExportToPdf();
            }
            else if (clinicalStatus.PrescriptionType == "CL")
            {
                ContactLensesClinicalStatusReport report = new ContactLensesClinicalStatusReport(unitOfWork, clinicalStatus, Defaults.ConnectionString);
                return report.ExportToPdf();
            }
            else
                return null;
        }

        /// <summary>
        /// Certifies and builds the invoice for a receipt. The settings query, the stored
        /// procedure, the report fill and the invoice save all run on one connection and one
        /// transaction, so a failure at any step leaves nothing committed. Any exception is passed
        /// to ErrorHandling and null is returned.
        /// </summary>
        public static TempClinicalInvoiceReport CreateInvoiceReport(Guid receiptId, Guid contactId)
        {
            // These are assigned inside the try before any use; storeCode and invoiceNumberFormat
            // feed the report constructor.
            string storeCode, storeName, invoiceNumberFormat, invoiceNotesLine1, invoiceNotesLine2;
            // Defaults to 1 when the receipt has no row or its TransactionSign is NULL.
            int transactionSign = 1;

            SqlConnection connection = new SqlConnection(Defaults.ConnectionString);
            SqlDataReader reader = null;
            // Each StoreSetup lookup accepts three scopes: this store and register, this store
            // with no register, or no store and no register. ORDER BY ... DESC with TOP 1 picks
            // the most specific match, because SQL Server sorts NULLs last in descending order.
            // For example, if a store-level row and a global row both exist, the store-level row
            // wins. The final SELECT returns every value as one row.
            SqlCommand cmd = new SqlCommand(@"DECLARE @StoreCode VARCHAR(20) = (SELECT Code FROM Stores WHERE StoreId = @StoreId)
                                                DECLARE @StoreName VARCHAR(50) = (SELECT Name FROM Stores WHERE StoreId = @StoreId)
                                                DECLARE @TransactionSign INT = (SELECT TransactionSign FROM Receipts WHERE ReceiptId = @ReceiptId)
                                                DECLARE @InvoiceNumberFormat VARCHAR(20) = (SELECT TOP 1 ParameterValue AS InvoiceNumberFormat
                                                                                            FROM StoreSetup
                                                                                            WHERE
                                                                                                ParameterName = 'InvoiceNumberFormat'
                                                                                                AND(
                                                                                                    (StoreId = @StoreId AND CashRegister = @CashRegister)
                                                                                                    OR(StoreId = @StoreId AND CashRegister IS NULL)
                                                                                                    OR(StoreId IS NULL AND CashRegister IS NULL))
                                                                                            ORDER BY StoreId DESC, CashRegister DESC)
                                                DECLARE @ReceiptInvoiceNotes1 VARCHAR(100) = (SELECT TOP 1 ParameterValue AS ReceiptInvoiceNotes1
                                                                                            FROM StoreSetup
                                                                                            WHERE
                                                                                                ParameterName = 'ReceiptInvoiceNotes'
                                                                                                AND ParameterAttribute = 'Line1'
                                                                                                AND(
                                                                                                    (StoreId = @StoreId AND CashRegister = @CashRegister)
                                                                                                    OR(StoreId = @StoreId AND CashRegister IS NULL)
                                                                                                    OR(StoreId IS NULL AND CashRegister IS NULL))
                                                                                            ORDER BY StoreId DESC, CashRegister DESC)
                                                DECLARE @ReceiptInvoiceNotes2 VARCHAR(100) = (SELECT TOP 1 ParameterValue AS ReceiptInvoiceNotes2
                                                                                            FROM StoreSetup
                                                                                            WHERE
                                                                                                ParameterName = 'ReceiptInvoiceNotes'
                                                                                                AND ParameterAttribute = 'Line2'
                                                                                                AND(
                                                                                                    (StoreId = @StoreId AND CashRegister = @CashRegister)
                                                                                                    OR(StoreId = @StoreId AND CashRegister IS NULL)
                                                                                                    OR(StoreId IS NULL AND CashRegister IS NULL))
                                                                                            ORDER BY StoreId DESC, CashRegister DESC)
                                                SELECT @StoreCode AS StoreCode, @StoreName AS StoreName, @TransactionSign AS TransactionSign, @InvoiceNumberFormat AS InvoiceNumberFormat, @ReceiptInvoiceNotes1 AS ReceiptInvoiceNotes1, @ReceiptInvoiceNotes2 AS ReceiptInvoiceNotes2", connection);

            // The store and register come from Defaults; AddWithValue infers each SQL type from
            // the .NET value.
            cmd.Parameters.AddWithValue("@StoreId", Defaults.StoreId);
            cmd.Parameters.AddWithValue("@CashRegister", Defaults.CashRegister);
            cmd.Parameters.AddWithValue("@ReceiptId", receiptId);
            try
            {
                connection.Open();
                // The transaction is attached to the command before it executes, and the same
                // transaction is later passed to the procedure and the report.
                SqlTransaction sqlTransaction = connection.BeginTransaction();
                cmd.Transaction = sqlTransaction;
                reader = cmd.ExecuteReader();

                // Guards the case where the batch yields no row; the thrown exception is handled
                // by the catch below.
                if (!reader.Read()) throw new Exception("Error loading data from database.");

                // StoreCode and StoreName are cast directly, so an unknown store (NULL values)
                // raises an exception and the method returns null. The optional settings use "as",
                // so missing ones become null.
                storeCode = (string)reader["StoreCode"];
                storeName = (string)reader["StoreName"];
                invoiceNumberFormat = reader["InvoiceNumberFormat"] as string;
                invoiceNotesLine1 = reader["ReceiptInvoiceNotes1"] as string;
                invoiceNotesLine2 = reader["ReceiptInvoiceNotes2"] as string;
                object obj = reader["TransactionSign"];
                // A NULL column arrives as DBNull.Value, which is why it is excluded before the
                // cast.
                if (obj != null && obj != DBNull.Value) transactionSign = (int)obj;

                // The reader must be closed before another command runs on this connection,
                // because a connection allows only one open reader unless multiple active result
                // sets are enabled.
                reader.Close();

                // Passes the resolved transactionSign, so the procedure receives 1 when the
                // receipt had no sign.
                SqlCommand cmdOpticalInvoices = new SqlCommand("PosInvoicesCertify_1_10_20", connection, sqlTransaction);
                cmdOpticalInvoices.CommandType = System.Data.CommandType.StoredProcedure;
                cmdOpticalInvoices.Parameters.Add("@ReceiptId", System.Data.SqlDbType.UniqueIdentifier).Value = receiptId;
                cmdOpticalInvoices.Parameters.Add("@ContactId", System.Data.SqlDbType.UniqueIdentifier).Value = contactId;
                cmdOpticalInvoices.Parameters.Add("@TransactionSign", System.Data.SqlDbType.Int).Value = transactionSign;
                DatabaseOperations.SqlExecuteNonQuery(cmdOpticalInvoices);

                // The report receives the open connection and the transaction, so its reads and
                // its save take part in the same uncommitted work. No sale order is supplied.
                TempClinicalInvoiceReport clinicalInvoiceReport = new TempClinicalInvoiceReport(connection, sqlTransaction, receiptId, (SaleOrder)null, storeCode, invoiceNumberFormat);
                clinicalInvoiceReport.FillReportDasource();
                clinicalInvoiceReport.SaveInvoiceIfNew();
                // The commit happens only after the fill and save succeed. If an exception skips
                // it, the connection is closed in finally with the transaction still pending, and
                // SqlClient rolls it back.
                sqlTransaction.Commit();
                return clinicalInvoiceReport;
            }
            catch (Exception ex)
            {
                // Failures are not rethrown, so callers must check for a null report.
                ErrorHandling.HandleException(ex);
                return null;
            }
            finally
            {
                // Covers the case where an exception is thrown while the reader is still open; the
                // connection is closed in every case.
                if (reader != null && !reader.IsClosed) reader.Close();
                connection.Close();
            }
        }

        /// <summary>
        /// Loads the order by key and returns the work order report as a PDF stream.
        /// </summary>
        public static MemoryStream CreateWorkOrderReportPDF(Guid orderId)
        {
            IDataLayer dataLayer = XpoDefault.GetDataLayer(Defaults.ConnectionString, DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema);
            UnitOfWork unitOfWork = new UnitOfWork(dataLayer);
            RenviRen.Orders order = unitOfWork.GetObjectByKey<RenviRen.Orders>(orderId);
            return CreateWorkOrderReport(unitOfWork, order);
        }

        public static MemoryStream CreateWorkOrderReport(UnitOfWork unitOfWork, RenviRen.Orders order)
        {
            WorkOrderReport report = new WorkOrderReport(unitOfWork, order, Defaults.ConnectionString);
            return report.ExportToPdf();
        }

        /// <summary>
        /// Unlike LoadDataReport, this always builds a sensitive data report without checking the
        /// attachment's LayoutType.
        /// </summary>
        public static SensitiveDataAgreementReport LoadSensitiveDataReport(Guid attachmentId)
        {
            IDataLayer dataLayer = XpoDefault.GetDataLayer(Defaults.ConnectionString, DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema);
            UnitOfWork unitOfWork = new UnitOfWork(dataLayer);
            Attachments attachment = unitOfWork.GetObjectByKey<Attachments>(attachmentId);
            SensitiveDataAgreementReport report = new SensitiveDataAgreementReport(attachment, Defaults.ConnectionString, false);
            return report;
        }

        /// <summary>
        /// Returns the report object built with the signature, not an exported stream.
        /// </summary>
        public static SensitiveDataAgreementReport CreateSensitiveDataReportPDF(Guid contactId, byte[] signature)
        {
            IDataLayer dataLayer = XpoDefault.GetDataLayer(Defaults.ConnectionString, DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema);
            UnitOfWork unitOfWork = new UnitOfWork(dataLayer);
            Contacts contact = unitOfWork.GetObjectByKey<Contacts>(contactId);
            return CreateSensitiveDataReport(unitOfWork, contact, signature);
        }

        /// <summary>
        /// Marketing counterpart of CreateSensitiveDataReportPDF: it loads the contact and returns
        /// the unexported report.
        /// </summary>
        public static MarketingAgreementReport CreateMarketingAgreementReportPDF(Guid contactId, byte[] signature)
        {
            IDataLayer dataLayer = XpoDefault.GetDataLayer(Defaults.ConnectionString, DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema);
            UnitOfWork unitOfWork = new UnitOfWork(dataLayer);
            Contacts contact = unitOfWork.GetObjectByKey<Contacts>(contactId);
            return CreateMarketingAgreementReport(unitOfWork, contact, signature);
        }
    }
}
