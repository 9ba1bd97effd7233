/*
 * Signs the store year closes of one store and cash register that have no TransactionsSignatures
 * row keyed by their id, oldest Year first, within one transaction. The newest already-signed year
 * close provides the first previous signature. Each later call to SignTransaction, with "SYC",
 * receives the signature returned by the call before it, so the closes form one ordered chain.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using TelleRen.Signing;

namespace TelleRen
{
    public static class SYCSigner
    {
        public static void SignSyc(int cashRegister, int storeId, string localConnectionString)
        {
            // Ascending Year order is what keeps the chain in time order. Rows of the same Year
            // have no tie-breaker.
            SqlCommand cmd = new SqlCommand(
                @"SELECT StoreYearCloseId FROM StoreYearCloses S LEFT JOIN TransactionsSignatures TR
                   on TR.[Key] = S.StoreYearCloseId WHERE S.StoreId = @StoreId AND 
                      S.CashRegister = @CashRegister AND 
                      TR.[Key] IS NULL ORDER BY S.Year");
            SqlCommand cmdLast = new SqlCommand(
                @"SELECT TOP 1 SignatureHash FROM StoreYearCloses S JOIN TransactionsSignatures TR
                   on TR.[Key] = S.StoreYearCloseId WHERE S.StoreId = @StoreId AND 
                      S.CashRegister = @CashRegister ORDER BY S.Year DESC");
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
                
                // When no year close has been signed yet, this is null and the first new signature
                // has no predecessor.
                byte[] previousTransactionSignature = (byte[])cmdLast.ExecuteScalar();
                DataSet ds = new DataSet();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);
                foreach (DataTable dt in ds.Tables)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        Guid storeYearCloseId = (Guid)row["StoreYearCloseId"];
                            previousTransactionSignature = SignTransactionClass.SignTransaction(storeId, cashRegister, storeYearCloseId, previousTransactionSignature, "SYC", fiscalConnection, fiscalTransaction);
                    }
                }
                // Commit runs only after every year close is signed. An exception earlier means
                // the uncommitted transaction is rolled back when the using block disposes the
                // connection.
                fiscalTransaction.Commit();
                fiscalConnection.Close();
            }
        }
    }
}
