/*
 * Wraps the outcome of one fidelity call, carrying card details, member details or an Error. Most
 * constructors also record the call as a row in FidelityTransactions while the object is being
 * built. The logging constructors hand their context to InsertLogEvent, which works out the status
 * code and details from Error when no explicit status is given, then runs one parameterized
 * insert. Only the parameterless constructor and the Error-only constructor skip the database
 * write. Logging failures are caught and written to disk, so building a response does not throw
 * because of the insert.
 */
using PromoEngine.Log;
using System;
using System.Data.SqlClient;
using System.Data;

namespace PromoEngine
{
    public class FidelityResponse
    {
        public CardInfo CardInfo { get; set; }
        public MemberInfo MemberInfo { get; set; }
        public Error Error { get; set; }
        public Contact contactInfo { get; set; }
        public string CardNumber { get; set; }

        /// <summary>
        /// Starts with an active card holding zero in every points counter; no log row is written.
        /// </summary>
        public FidelityResponse()
        {
            CardInfo = new CardInfo() { AvailablePointsAmount = 0, BlockedPointsAmount = 0, CardStatus = CardStatus.Active, TotalPointsAmount = 0, PointsAdjustment = 0 };
        }

        /// <summary>
        /// The status comes only from Error, which is still null while this constructor runs, so
        /// rows logged through this overload always get the status OK.
        /// </summary>
        public FidelityResponse(CardInfo cardInfo, string connectionString, string transactionType, string cardType, int storeId, int cashRegister, int? pointsAmount, string cardNumber, string receiptNumber = null)
        {
            CardInfo = cardInfo;
            InsertLogEvent(connectionString, transactionType, cardType, storeId, cashRegister, pointsAmount, cardNumber, receiptNumber);
        }

        public FidelityResponse(MemberInfo MemberInfo, string connectionString, string transactionType, string cardType, int storeId, int cashRegister, int? pointsAmount, string cardNumber, string receiptNumber = null)
        {
            this.MemberInfo = MemberInfo;
            InsertLogEvent(connectionString, transactionType, cardType, storeId, cashRegister, pointsAmount, cardNumber, receiptNumber);
        }

        public FidelityResponse(Error error)
        {
            Error = error;
        }

        /// <summary>
        /// Error must be assigned before InsertLogEvent, because the overload below reads
        /// Error.Code and Error.SystemErrorMessage to fill StatusCode and Details.
        /// </summary>
        public FidelityResponse(Error error, string connectionString, string transactionType, string cardType, int storeId, int cashRegister, int? pointsAmount, string cardNumber, string receiptNumber = null)
        {
            Error = error;
            InsertLogEvent(connectionString, transactionType, cardType, storeId, cashRegister, pointsAmount, cardNumber, receiptNumber);
        }

        /// <summary>
        /// Logs the given status and details exactly as passed and leaves CardInfo, MemberInfo and
        /// Error null, so the caller gets an empty response object.
        /// </summary>
        public FidelityResponse(string statusCode, string details, string connectionString, string transactionType, string cardType, int storeId, int cashRegister, int? pointsAmount, string cardNumber, string receiptNumber)
        {
            InsertLogEvent(statusCode, details, connectionString, transactionType, cardType, storeId, cashRegister, pointsAmount, cardNumber, receiptNumber);
        }

        /// <summary>
        /// Maps a missing Error to status OK with no details. An Error with Code UNEXPECTED puts
        /// that code in StatusCode and its system message in Details.
        /// </summary>
        private void InsertLogEvent(string connectionString, string transactionType, string cardType, int storeId, int cashRegister, int? pointsAmount, string cardNumber, string receiptNumber)
        {
            string statusCode = (Error != null) ? Error.Code : "OK";
            string details = (Error != null) ? Error.SystemErrorMessage : null;
            InsertLogEvent(statusCode, details, connectionString, transactionType, cardType, storeId, cashRegister, pointsAmount, cardNumber, receiptNumber);
        }

        /// <summary>
        /// TransactionId and CreateTime are produced on the server through NEWID and GETDATE, so
        /// the client clock plays no part in the logged time.
        /// </summary>
        private void InsertLogEvent(string statusCode, string details, string connectionString, string transactionType, string cardType, int storeId, int cashRegister, int? pointsAmount, string cardNumber, string receiptNumber)
        {
            SqlConnection conn = null;
            try
            {
                conn = new SqlConnection(connectionString);
                string sql = "DECLARE @TransactionId UNIQUEIDENTIFIER SET @TransactionId = NEWID() INSERT INTO FidelityTransactions (TransactionId, StoreId, CashRegister, CardType, TransactionType, CreateTime, CardNumber, PointsAmount, StatusCode, Details, ReceiptNumber) SELECT     @TransactionId AS TransactionId,     @StoreId AS StoreId,     @CashRegister AS CashRegister,     @CardType AS CardType,     @TransactionType AS TransactionType,     GETDATE() AS CreateTime,     @CardNumber AS CardNumber,     @PointsAmount AS PointsAmount,     @StatusCode AS StatusCode,     @Details AS Details,     @ReceiptNumber AS ReceiptNumber";
                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.Parameters.AddWithValue("@StoreId", storeId);
                cmd.Parameters.AddWithValue("@CashRegister", cashRegister);
                cmd.Parameters.AddWithValue("@CardType", cardType);
                cmd.Parameters.AddWithValue("@TransactionType", transactionType);
                cmd.Parameters.AddWithValue("@StatusCode", statusCode);

                // Optional values are sent as DBNull.Value when null, because ADO.NET treats a
                // parameter whose Value is null as not supplied and the insert would fail. The
                // four parameters above are passed as given.
                if (cardNumber != null)
                    cmd.Parameters.AddWithValue("@CardNumber", cardNumber);
                else
                    cmd.Parameters.AddWithValue("@CardNumber", DBNull.Value);

                if (pointsAmount != null)
                    cmd.Parameters.AddWithValue("@PointsAmount", pointsAmount);
                else
                    cmd.Parameters.AddWithValue("@PointsAmount", DBNull.Value);

                if (details != null)
                    cmd.Parameters.AddWithValue("@Details", details);
                else
                    cmd.Parameters.AddWithValue("@Details", DBNull.Value);

                if (receiptNumber != null)
                    cmd.Parameters.AddWithValue("@ReceiptNumber", receiptNumber);
                else
                    cmd.Parameters.AddWithValue("@ReceiptNumber", DBNull.Value);

                conn.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // Any failure, from opening the connection to the insert itself, is only written
                // to disk and not rethrown, so the constructor still returns its object without a
                // log row.
                ErrorHandling.WriteExceptionToDisk(ex);
            }
            finally { if (conn != null && conn.State != ConnectionState.Closed) conn.Close(); }
        }
    }
}
