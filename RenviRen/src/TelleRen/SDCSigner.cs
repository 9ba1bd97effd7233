/*
 * Signs, inside one transaction, each store day close of a store and cash register that still
 * lacks a TransactionsSignatures entry keyed by its id. The newest signed close by Day supplies
 * the first previous signature, and unsigned closes follow in ascending Day order. Every signature
 * returned by SignTransaction, called with "SDC", is fed into the next call.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using TelleRen.Signing;

namespace TelleRen
{
    public static class SDCSigner
    {
        public static void SignSdc(int cashRegister, int storeId, string localConnectionString)
        {

            // Closes on the same Day have no further sort key here, so their relative order is
            // left to the database.
            SqlCommand cmd = new SqlCommand(
                @"SELECT StoreDayCloseId FROM StoreDayCloses S LEFT JOIN TransactionsSignatures TR
                   on TR.[Key] = S.StoreDayCloseId WHERE S.StoreId = @StoreId AND 
                      S.CashRegister = @CashRegister AND 
                      TR.[Key] IS NULL ORDER BY S.Day");
            SqlCommand cmdLast = new SqlCommand(
                @"SELECT TOP 1 SignatureHash FROM StoreDayCloses S JOIN TransactionsSignatures TR
                   on TR.[Key] = S.StoreDayCloseId WHERE S.StoreId = @StoreId AND 
                      S.CashRegister = @CashRegister ORDER BY S.Day DESC");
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
                
                // With no signed close yet this is null, which starts the chain.
                byte[] previousTransactionSignature = (byte[])cmdLast.ExecuteScalar();
                DataSet ds = new DataSet();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);
                foreach (DataTable dt in ds.Tables)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        Guid storeDayCloseId = (Guid)row["StoreDayCloseId"];
                            previousTransactionSignature = SignTransactionClass.SignTransaction(storeId, cashRegister, storeDayCloseId, previousTransactionSignature, "SDC", fiscalConnection, fiscalTransaction);
                    }
                }
                // Commit happens only after the last close is signed. An exception earlier leaves
                // the transaction uncommitted, and it rolls back when the connection is disposed.
                fiscalTransaction.Commit();
                fiscalConnection.Close();
            }
        }
    }
}
