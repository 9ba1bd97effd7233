/*
 * Decides whether a store's year-opening step is due and performs it on SQL Server.
 * ShouldExecuteOpenYear returns true only when Progressives has no 'OpenYear' row with the current
 * year for the store and the store has a movement in the previous year. ExecuteOpenYear runs the
 * OpenYearBalances procedure within one transaction, unless a CauseId 15 movement already exists
 * this year. It then stamps the store's 'OpenYear' row with the current year, after which the
 * check returns false.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace TelleRen
{
    public static class OpenYear
    {
        /// <summary>
        /// Example: in year Y, a store whose 'OpenYear' row has KeyYear Y gets false immediately.
        /// Otherwise the result is true only if some movement has a MovementDate in year Y-1.
        /// </summary>
        public static bool ShouldExecuteOpenYear(string connectionString, int storeId)
        {
            SqlConnection conn = null;
            try
            {
                conn = new SqlConnection(connectionString);
                conn.Open();

                // Check if there is any openyear for the store.
                string query1 = "SELECT ProgressiveId FROM Progressives WHERE KeyTable = 'OpenYear' AND KeyYear = YEAR(GETDATE()) AND StoreId = @StoreId";
                SqlCommand cmd1 = new SqlCommand(query1, conn);
                cmd1.Parameters.AddWithValue("@StoreId", storeId);
                object resObj = DatabaseOperations.SqlExecuteScalar(cmd1);
                // Both null and DBNull count as no row found.
                if (resObj != DBNull.Value && resObj != null)
                {
                    return false;
                }

                // Only want to do open year if we have last years movements.
                string query2 = "SELECT TOP 1 MovementId FROM Movements WHERE YEAR(MovementDate) = YEAR(GETDATE()) - 1 AND StoreId = @StoreId";
                SqlCommand cmd2 = new SqlCommand(query2, conn);
                cmd2.Parameters.AddWithValue("@StoreId", storeId);
                resObj = DatabaseOperations.SqlExecuteScalar(cmd2);
                if (resObj == DBNull.Value || resObj == null)
                {
                    return false;
                }

                return true;
            }
            finally
            {
                // Closes the connection on every exit, including the early returns and any
                // exceptions.
                if (conn != null) conn.Close();
            }
        }

        public static void ExecuteOpenYear(string connectionString, int storeId, bool resetNegativeStocks = false)
        {
            SqlConnection conn = null;
            try
            {
                conn = new SqlConnection(connectionString);
                conn.Open();
                // The check, the stored procedure and the Progressives update share this
                // transaction and are committed together. If any step throws, Commit is never
                // reached.
                SqlTransaction tran = conn.BeginTransaction();

                // Check if BalanceMovement already exists (idempotent)
                string checkMovQuery = "SELECT TOP 1 MovementId FROM Movements WHERE StoreId = @StoreId AND CauseId = 15 AND YEAR(MovementTime) = YEAR(GETDATE())";
                SqlCommand checkMovCmd = new SqlCommand(checkMovQuery, conn, tran);
                checkMovCmd.Parameters.AddWithValue("@StoreId", storeId);
                object movObj = DatabaseOperations.SqlExecuteScalar(checkMovCmd);

                // Runs the procedure only when no such movement exists this year, so a repeated
                // call does not run it twice; the Progressives update below runs either way.
                if (movObj == DBNull.Value || movObj == null)
                {
                    LogHandling.LogMessageToDisk("Executing OpenYearBalances for storeId: " + storeId.ToString());
                    SqlCommand cmd = new SqlCommand("OpenYearBalances", conn, tran);
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.CommandTimeout = 300; // Increase to 5 minutes because the stored procedure might take a while
                    cmd.Parameters.AddWithValue("@StoreId", storeId);
                    cmd.Parameters.AddWithValue("@ResetNegativeStocks", resetNegativeStocks);
                    DatabaseOperations.SqlExecuteNonQuery(cmd);
                }

                // Update Progressives or Insert for this year
                string query = "DECLARE @ProgressiveId INT = (SELECT TOP 1 ProgressiveId FROM Progressives WHERE KeyTable = 'OpenYear' " +
                    "   AND (KeyYear = YEAR(GETDATE()) - 1 OR KeyYear = YEAR(GETDATE())) " +
                    "   AND StoreId = @StoreId) IF @ProgressiveId IS NULL " +
                    "   INSERT INTO Progressives (StoreId, CashRegister, KeyTable, KeyYear, Counter) " +
                    "   VALUES (@StoreId, 0, 'OpenYear', YEAR(GETDATE()), 0) ELSE  " +
                    " UPDATE Progressives SET KeyYear = YEAR(GETDATE()) WHERE ProgressiveId = @ProgressiveId";

                // The batch finds a row whose KeyYear is last year or this year and sets that
                // KeyYear to this year. If there is no such row, it inserts one with CashRegister
                // and Counter set to 0. For example, a row with KeyYear Y-1 becomes Y.
                SqlCommand cmd2 = new SqlCommand(query, conn, tran);
                cmd2.Parameters.AddWithValue("@StoreId", storeId);
                DatabaseOperations.SqlExecuteNonQuery(cmd2);

                tran.Commit();
            }
            finally
            {
                if (conn != null) conn.Close();
            }
        }
    }
}
