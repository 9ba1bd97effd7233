/*
 * Wraps the stored procedures for the register's opening cash: checking whether it exists, reading
 * a suggested amount, and recording it as a money movement. Store, register and user ids come from
 * the static Defaults settings, so those must be set first. Each failure is rethrown as a general
 * Exception with a fixed Italian message and the original error as InnerException.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace TelleRen
{
    public class FiscalOperations
    {
        //  This method checks if the opening cash for the day has been registered or not
        public static bool ExistsOpenDayCash()
        {
            try
            {
                SqlCommand sCmd = new SqlCommand("POSExistsOpenDayCash", new SqlConnection(Defaults.ConnectionString));
                sCmd.CommandType = CommandType.StoredProcedure;
                sCmd.Parameters.AddWithValue("@StoreId", Defaults.StoreId);
                sCmd.Parameters.AddWithValue("@CashRegister", Defaults.CashRegister);
                // Convert.ToBoolean turns a null result into false, while a DBNull result throws
                // InvalidCastException, which the catch rewraps.
                return Convert.ToBoolean(DatabaseOperations.SqlExecuteScalar(sCmd));
            }
            catch (Exception ex)
            {
                throw new Exception("Impossibile verificare il fondo cassa.", ex);
            }
        }

        public static decimal GetOpenDayCashDefaultValue()
        {
            try
            {
                SqlCommand sCmd = new SqlCommand("PostOpenDayCashGetNextValue");
                sCmd.CommandType = CommandType.StoredProcedure;
                sCmd.Parameters.AddWithValue("@StoreId", Defaults.StoreId);
                sCmd.Parameters.AddWithValue("@CashRegister", Defaults.CashRegister);
                // A null result converts to 0 through Convert.ToDecimal.
                return Convert.ToDecimal(DatabaseOperations.SqlExecuteScalar(sCmd));
            }
            catch (Exception ex)
            {
                throw new Exception("Impossibile verificare il fondo cassa.", ex);
            }
        }

        public static void CreateOpenDayCashMoneyMovement(decimal amount)
        {
            // Opening cash is recorded as a transfer from SAFE into DRAWER with payment type CASH
            // and no notes.
            GenerateMoneyMovement(amount, null, null, "CASH", Defaults.AccountTypes.SAFE, Defaults.AccountTypes.DRAWER, Defaults.MoneyMovementTypes.OPENDAYCASH, null);
        }
        public static void GenerateMoneyMovement(decimal amount, SqlConnection con, SqlTransaction tra, string paymentTypeCode, Defaults.AccountTypes sourceAccountType, Defaults.AccountTypes destinationAccountType, Defaults.MoneyMovementTypes movementType, string notes)
        {
            // This procedure generates a new money movement and applies the movements to the open financial period !!!
            try
            {
                // con and tra let the movement join a caller's connection and transaction; both
                // may be null.
                SqlCommand sCmd = new SqlCommand("POSGenerateMoneyMovement_1_9_25", con, tra);
                sCmd.CommandType = CommandType.StoredProcedure;
                sCmd.Parameters.AddWithValue("@StoreId", Defaults.StoreId);
                sCmd.Parameters.AddWithValue("@CashRegister", Defaults.CashRegister);
                sCmd.Parameters.AddWithValue("@UserId", Defaults.UserId);
                sCmd.Parameters.AddWithValue("@Amount", amount);
                // Enum names such as "SAFE" and "OPENDAYCASH" are sent as the codes the procedure
                // receives.
                sCmd.Parameters.AddWithValue("@SourceAccountTypeCode", sourceAccountType.ToString());
                sCmd.Parameters.AddWithValue("@DestinationAccountTypeCode", destinationAccountType.ToString());
                sCmd.Parameters.AddWithValue("@MoneyMovementType", movementType.ToString());
                sCmd.Parameters.AddWithValue("@PaymentTypeCode", paymentTypeCode);
                sCmd.Parameters.AddWithValue("@Notes", notes);
                DatabaseOperations.SqlExecuteNonQuery(sCmd);
            }
            catch (Exception ex)
            {
                throw new Exception("Impossibile creare il fondo cassa.", ex);
            }
        }
    }
}
