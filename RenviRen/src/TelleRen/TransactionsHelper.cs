/*
 * Helpers for stock movements and session data. CreateMovement builds a new Movements object in
 * the given unit of work for the store, register, currency and user taken from Defaults, and
 * copies VAT and season from the style's product. It reserves a movement number through a stored
 * procedure on its own connection and doesn't commit the unit of work. ExistsReservationMovement
 * and GetCurrentSPID are single stored-procedure or query lookups.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.Xpo;

namespace TelleRen
{
    public class TransactionsHelper
    {
        public static RenviRen.Movements CreateMovement(UnitOfWork unitOfWork, int styleId, int causeId, decimal Quantity, Guid? orderDetail, string entranceNumber, DateTime? entranceDate)
        {
            RenviRen.Movements movement = new RenviRen.Movements(unitOfWork);
            movement.StoreId = unitOfWork.GetObjectByKey<RenviRen.Stores>(Defaults.StoreId);
            movement.CashRegister = (byte)Defaults.CashRegister;
            // Year, MovementTime and SystemTime each read the clock separately.
            movement.Year = (Int16)(DateTime.Now.Year);
            movement.MovementTime = DateTime.Now;
            movement.CauseId = unitOfWork.GetObjectByKey<RenviRen.Causes>( causeId);
            RenviRen.Styles styles = unitOfWork.GetObjectByKey<RenviRen.Styles>(styleId);
            movement.StyleId = styles;
            movement.Quantity = Quantity;
            movement.VatId = styles.ProductId.VatId;
            movement.DocumentNumber = entranceNumber;
            if (entranceDate != null)
                movement.DocumentDate = entranceDate.Value;
            // The rate is the VAT's rate for Defaults.CountryId and is copied onto the movement.
            // The net unit value starts at 0.
            RenviRen.CountryVats vat = styles.ProductId.VatId.GetCountryVat(Defaults.CountryId);
            movement.VatRate = vat.Rate;
            movement.NetUnitValueVatExcluded = 0;
            movement.CurrencyId = unitOfWork.GetObjectByKey<RenviRen.Currencies>(Defaults.CurrencyId);
            movement.CashierUserId = unitOfWork.GetObjectByKey<RenviRen.SecuritySystemUser>(Defaults.UserId);
            movement.SystemTime = DateTime.Now;
            // The number comes from a separate connection outside the unit of work, so the
            // procedure's work is not tied to saving the movement.
            SqlCommand cmd = new SqlCommand("GetNextProgressiveAndIncrement", new SqlConnection(Defaults.ConnectionString));
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@StoreId", Defaults.StoreId);
            cmd.Parameters.AddWithValue("@CashRegister", Defaults.CashRegister);
            cmd.Parameters.AddWithValue("@TableName", "Movements");
            cmd.Parameters.AddWithValue("@Year", DateTime.Now.Date.Year);
            cmd.Parameters.AddWithValue("@Count", 1);
            // The procedure's return value, not an output parameter, carries the next number.
            cmd.Parameters.Add("@NextProgr", SqlDbType.Int).Direction = ParameterDirection.ReturnValue;
            try
            {
                cmd.Connection.Open();
                DatabaseOperations.SqlExecuteNonQuery(cmd);
                movement.MovementNumber = Convert.ToInt32(cmd.Parameters["@NextProgr"].Value);
            }
            catch (Exception ex)
            {
                // On failure the error is handled, MovementNumber is left unset, and the movement
                // is still returned.
                ErrorHandling.HandleException(ex);
            }
            finally{
                cmd.Connection.Close(); 
            }
            if(styles.ProductId.SeasonId!=null)
                movement.SeasonId = styles.ProductId.SeasonId;

            if (orderDetail != null)
                movement.OrderDetailId = orderDetail;
            return movement;
        }

        public static bool ExistsReservationMovement(Guid orderDetailId)
        {
            bool result = false;
            SqlCommand cmd = new SqlCommand("BOCheckIfExistsReservationMovement");
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Connection = new SqlConnection(Defaults.ConnectionString);
            cmd.Parameters.AddWithValue("@OrderDetailId", orderDetailId);
            object obj = DatabaseOperations.SqlExecuteScalar(cmd);
            // Any non-null first value from the procedure counts as an existing reservation.
            if (obj != null && obj != DBNull.Value)
                result = true;
            return result;
        }

        public static int? GetCurrentSPID(SqlConnection connection, SqlTransaction transaction, string module)
        {
            try
            {
                string spidQuery = "SELECT @@SPID AS CurrentSPID";
                // The command joins the caller's transaction, because SqlClient rejects commands
                // on a connection with a pending transaction unless they are attached to it.
                SqlCommand cmdSPID = new SqlCommand(spidQuery, connection, transaction);
                object result = cmdSPID.ExecuteScalar();
                if (result != null)
                    return int.Parse(result.ToString());
                return null;
            }
            catch (Exception ex)
            {
                // Errors are logged to disk under module and become null, the same as no result.
                LogHandling.LogMessageToDisk(ex.Message, module);
                return null;
            }
        }
    }
}
