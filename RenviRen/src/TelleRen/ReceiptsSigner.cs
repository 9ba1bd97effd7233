/*
 * Signs, in one database transaction, every receipt of a store and cash register that has no
 * TransactionsSignatures row keyed by its id, chaining each new signature to the one before it.
 * The seed is the signature of the latest already-signed receipt by Day and ReceiptNumber.
 * Unsigned receipts are then walked oldest first, and each value SignTransaction returns becomes
 * the previous signature for the next receipt.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using TelleRen.Signing;

namespace TelleRen
{
    public static class ReceiptsSigner
    {
        public static void SignReceipts(int cashRegister, int storeId, string localConnectionString)
        {
            SqlCommand cmd = new SqlCommand(
                @"SELECT ReceiptId FROM Receipts R LEFT JOIN TransactionsSignatures TR
                   on TR.[Key] = R.ReceiptId WHERE R.StoreId = @StoreId AND 
                      R.CashRegister = @CashRegister AND 
                      TR.[Key] IS NULL ORDER BY R.Day, R.ReceiptNumber");
            SqlCommand cmdLast = new SqlCommand(
                @"SELECT TOP 1 SignatureHash FROM Receipts R JOIN TransactionsSignatures TR
                   on TR.[Key] = R.ReceiptId WHERE R.StoreId = @StoreId AND 
                      R.CashRegister = @CashRegister ORDER BY R.Day DESC, R.ReceiptNumber DESC ");
            cmd.Parameters.AddWithValue("@StoreId", storeId);
            cmd.Parameters.AddWithValue("@CashRegister", cashRegister);
            cmdLast.Parameters.AddWithValue("@StoreId", storeId);
            cmdLast.Parameters.AddWithValue("@CashRegister", cashRegister);

            using (SqlConnection fiscalConnection = new SqlConnection(localConnectionString))
            {
                fiscalConnection.Open();
                SqlTransaction fiscalTransaction = fiscalConnection.BeginTransaction();
                cmd.Connection = cmdLast.Connection = fiscalConnection;
                cmd.Transaction = cmdLast.Transaction = fiscalTransaction;
                
                // ExecuteScalar gives null when no receipt is signed yet, so the first link of the
                // chain gets a null predecessor.
                byte[] previousTransactionSignature = (byte[])cmdLast.ExecuteScalar();
                DataSet ds = new DataSet();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);
                // One SELECT fills a single table, so the outer loop runs once.
                foreach (DataTable dt in ds.Tables)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        Guid receiptId = (Guid)row["ReceiptId"];
                        previousTransactionSignature = SignTransactionClass.SignTransaction(storeId, cashRegister, receiptId, previousTransactionSignature, "RECEIPT", fiscalConnection, fiscalTransaction);
                    }
                }
                // Nothing is kept unless every receipt signs. If a call throws first, disposing
                // the connection rolls back the open transaction.
                fiscalTransaction.Commit();
                fiscalConnection.Close();
            }
        }
    }
}
