/*
 * Assigns an invoice number to a store-server receipt, taking a new one from the central server
 * only when the receipt has none yet. The receipt's current InvoiceNumber is read first. If it is
 * null, a document type is derived from the invoice type and the transaction sign, a stored
 * procedure on the central server returns the next formatted number, and that number is written
 * back to the receipt. One public overload opens its own connections from the configured
 * connection strings, with no transaction. The other uses connections and transactions supplied by
 * the caller. If the write-back fails, the number is logged to disk and put in the thrown message
 * so it can be applied by hand.
 */
using TelleRen.Extensions;
using TelleRen.Properties;
using Dojo.Cloud;
using Dojo.Data;
using DevExpress.Xpo.DB;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using static RenviRen.InvoiceCreationLogs;

namespace TelleRen.Helpers
{
    public static class CentralServerInvoiceProgressivehelper
    {
        /// <summary>
        /// Each step here opens and disposes its own connection, so nothing joins the central
        /// number request and the store-side update into one unit. The central server's
        /// reachability is checked before the receipt is read, so an unreachable central server
        /// fails even for receipts that already have a number.
        /// </summary>
        public static void GetInvoiceNumberFromHQIntoStoreServerReceipt(System.Guid receiptId, string invoiceType = null, int? transactionSign = null)
        {
            if (!DatabaseOperations.ValidateRemoteConnection(Defaults.CentralConnectionString, DatabaseOperations.RemoteConnectionStringType.CentralServer))
            {
                throw new Exception(Resources.PosInvoiceCouldNotGetInvoiceNumberFromHQ);
            }

            // Null means the receipt row exists but has no number. When no row matches, the query
            // raises an error, so a receipt that has not reached the store server stops here. When
            // a number is already present, nothing else runs, so calling this again for the same
            // receipt does not request another number.
            var formatedInvoiceNumber = GetInvoiceNumberFromStoreServerReceipt(receiptId);
            if (formatedInvoiceNumber == null)
            {
                var documentType = GetDocumentType(invoiceType, transactionSign);

                formatedInvoiceNumber = GetNextInvoiceNumberFromHQ(documentType);

                try
                {
                    UpdateReceiptInvoiceNumber(formatedInvoiceNumber, receiptId);
                }
                catch
                {
                    // The number was already obtained from the central server, so it is written to
                    // the log and to the exception text, which lets it be set on the receipt by
                    // hand.
                    LogHandling.LogMessageToDisk(
                        $"Error save the InvoiceNumber {formatedInvoiceNumber} for the receipt {receiptId}. Run a manual update.");
                    throw new Exception(
                        $"Error save the InvoiceNumber {formatedInvoiceNumber} for the receipt {receiptId}. Run a manual update.");

                }
            }
        }

        /// <summary>
        /// The caller owns both connections and their transactions, and it decides commit and
        /// rollback. There is no reachability check here. Only the connections are checked for
        /// null. A null transaction is passed through, so those commands then run outside any
        /// transaction.
        /// </summary>
        public static void GetInvoiceNumberFromHQIntoStoreServerReceipt(System.Guid receiptId, string invoiceType,
            int? transactionSign, SqlConnection storeServerConnection, SqlTransaction storeServerTransaction,
            SqlConnection centralConnection, SqlTransaction centralTransaction)
        {
            if (storeServerConnection == null)
                throw new System.ArgumentNullException(nameof(storeServerConnection));
            if (centralConnection == null)
                throw new System.ArgumentNullException(nameof(centralConnection));

            var formatedInvoiceNumber = GetInvoiceNumberFromStoreServerReceipt(receiptId, storeServerConnection, storeServerTransaction);
            if (formatedInvoiceNumber == null)
            {
                var documentType = GetDocumentType(invoiceType, transactionSign);

                formatedInvoiceNumber = GetNextInvoiceNumberFromHQ(documentType, centralConnection, centralTransaction);

                try
                {
                    UpdateReceiptInvoiceNumber(formatedInvoiceNumber, receiptId, storeServerConnection, storeServerTransaction);
                }
                catch
                {
                    LogHandling.LogMessageToDisk(
                        $"Error save the InvoiceNumber {formatedInvoiceNumber} for the receipt {receiptId}. Run a manual update.");
                    throw new Exception(
                        $"Error save the InvoiceNumber {formatedInvoiceNumber} for the receipt {receiptId}. Run a manual update.");

                }
            }
        }

        /// <summary>
        /// Worked cases: a sign of -1 gives "PR"; a sign of 0, 5 or null gives "PS", because a
        /// lifted comparison with null is false. An invoiceType of "TF" gives "TF" whatever the
        /// sign, since it is checked last and overrides the earlier choice.
        /// </summary>
        private static string GetDocumentType(string invoiceType, int? transactionSign)
        {
            var documentType = "PS";
            if (transactionSign < 0)
                documentType = "PR";

            //if the invoiceType is TaxFree the documentType must always be TF
            if (invoiceType == "TF")
                documentType = "TF";
            return documentType;
        }

        #region CallToHQ
        /// <summary>
        /// Uses the central connection string with no transaction, and disposes the connection when
        /// the call returns.
        /// </summary>
        private static string GetNextInvoiceNumberFromHQ(string documentType)
        {
            using (var sqlConnection = new SqlConnection(Defaults.CentralConnectionString))
            {
                var formatedInvoiceNumber = GetNextInvoiceNumberFromHQ(documentType, sqlConnection, null);

                return formatedInvoiceNumber;
            }
        }
        #endregion

        #region CallToHQWithConnection
        /// <summary>
        /// The stored procedure is identified by the configured store and company plus the document
        /// type. It returns the number through a varchar(50) output parameter.
        /// </summary>
        private static string GetNextInvoiceNumberFromHQ(string documentType, SqlConnection connection, SqlTransaction transaction)
        {
            var sqlCommand = new SqlCommand("GetNextInvoiceNumber_1_30");
            sqlCommand.CommandType = CommandType.StoredProcedure;
            sqlCommand.Parameters.AddWithValue("@StoreId", Defaults.StoreId);
            sqlCommand.Parameters.AddWithValue("@CompanyId", Defaults.CompanyId);
            sqlCommand.Parameters.AddWithValue("@DocumentType", documentType);
            SqlParameter sqlParameter = new SqlParameter("@FormatedInvoiceNumber", SqlDbType.VarChar, 50);
            sqlParameter.Direction = ParameterDirection.Output;
            sqlCommand.Parameters.Add(sqlParameter);

            sqlCommand.Connection = connection;
            sqlCommand.Transaction = transaction;
            DatabaseOperations.SqlExecuteNonQuery(sqlCommand);

            // Il value potrebbe essere anche nullo
            if (string.IsNullOrEmpty(sqlParameter.Value as string))
                throw new Exception ("Failed to generate next invoice number");

            var formatedInvoiceNumber = sqlParameter.Value as string;
            return formatedInvoiceNumber;
        }
        #endregion

        #region UpdateReceiptInvoiceNumber
        /// <summary>
        /// Targets the store server through the remote connection string, the same database that
        /// the receipt lookup reads.
        /// </summary>
        private static void UpdateReceiptInvoiceNumber(object formatedInvoiceNumber, System.Guid receiptId)
        {
            using (var sqlConnection = new SqlConnection(Defaults.RemoteConnectionString))
            {
                UpdateReceiptInvoiceNumber(formatedInvoiceNumber, receiptId, sqlConnection, null);
            }
        }

        /// <summary>
        /// The number is bound as an untyped object parameter. When no receipt matches the id, the
        /// UPDATE affects zero rows and no error is raised here.
        /// </summary>
        private static void UpdateReceiptInvoiceNumber(object formatedInvoiceNumber, System.Guid receiptId, SqlConnection connection, SqlTransaction transaction)
        {
            string sql = @"UPDATE Receipts
                SET
                    InvoiceNumber = @InvoiceNumber
                WHERE
                    ReceiptId = @ReceiptId";
            var sqlCommand = new SqlCommand(sql) { CommandType = CommandType.Text };
            sqlCommand.Parameters.AddWithValue("@ReceiptId", receiptId);
            sqlCommand.Parameters.AddWithValue("@InvoiceNumber", formatedInvoiceNumber);
            sqlCommand.Connection = connection;
            sqlCommand.Transaction = transaction;
            DatabaseOperations.SqlExecuteNonQuery(sqlCommand);
        }
        #endregion

        #region GetInvoiceNumberFromStoreServerReceipt
        /// <summary>
        /// Opens a store-server connection with no transaction for the single lookup.
        /// </summary>
        private static string GetInvoiceNumberFromStoreServerReceipt(System.Guid receiptId)
        {
            using (var sqlConnection = new SqlConnection(Defaults.RemoteConnectionString))
            {
                return GetInvoiceNumberFromStoreServerReceipt(receiptId, sqlConnection, null);
            }
        }

        private static string GetInvoiceNumberFromStoreServerReceipt(System.Guid receiptId, SqlConnection connection, SqlTransaction transaction)
        {
            // @@RowCount is tested straight after the SELECT, so a missing receipt raises a
            // severity 15 error instead of returning an empty result that would look like "no
            // number yet".
            string sql = @"SELECT 
                    InvoiceNumber
                FROM Receipts
                WHERE
                    ReceiptId = @ReceiptId
                IF @@RowCount = 0
                    RAISERROR('The receipt is not present in the database, check the sync process and try again', 15, 1)";
            var sqlCommand = new SqlCommand(sql) { CommandType = CommandType.Text };
            sqlCommand.Parameters.AddWithValue("@ReceiptId", receiptId);
            sqlCommand.Connection = connection;
            sqlCommand.Transaction = transaction;
            var res = DatabaseOperations.SqlExecuteScalar(sqlCommand);
            // A stored NULL maps to null, which callers treat as "request a number". Any other
            // value is cast to string.
            if (res == DBNull.Value) return null;
            return (string)res;
        }
        #endregion

    }

}
