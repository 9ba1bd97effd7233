/*
 * Builds a new stock movement for a style inside the given unit of work, without saving it. Store,
 * register, currency and cashier come from BOApp settings, and the VAT rate comes from the style's
 * product for the configured country. The movement number is reserved from the local database by a
 * stored procedure on a separate connection, outside the unit of work. That number is therefore
 * consumed even if the caller never commits, and committing is left to the caller.
 */
using System;
using System.Data;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using TelleRen;
using RenviRen;

namespace BackOffice
{
    public class TransasctionsHelper
    {
        public static Movements CreateMovement(UnitOfWork unitOfWork, int styleId, int causeId, int Quantity, Guid? orderDetail, string entranceNumber, DateTime? entranceDate)
        {
            Movements movement = new Movements(unitOfWork);
            movement.StoreId = unitOfWork.GetObjectByKey<Stores>(BOApp.StoreId);
            movement.CashRegister = BOApp.CashRegister;
            // Year and times are each read from DateTime.Now separately, and the progressive below
            // is also requested for the current year.
            movement.Year = (Int16)DateTime.Now.Year;
            movement.MovementTime = System.DateTime.Now;
            movement.CauseId = unitOfWork.GetObjectByKey<Causes>(causeId);
            Styles style = unitOfWork.GetObjectByKey<Styles>(styleId);
            movement.StyleId = style;
            movement.Quantity = Quantity;
            movement.VatId = style.ProductId.VatId;
            movement.DocumentNumber = entranceNumber;
            if (entranceDate.HasValue)
                movement.DocumentDate = entranceDate.Value;

            CountryVats cv = style.ProductId.VatId.GetCountryVat(BOApp.CountryId);
            movement.VatRate = cv.Rate;


            // The net unit value is always stored as zero here.
            movement.NetUnitValueVatExcluded = 0;

            movement.CurrencyId = unitOfWork.GetObjectByKey<Currencies>(BOApp.CurrencyId);
            movement.CashierUserId = unitOfWork.GetObjectByKey<SecuritySystemUser>(BOApp.User.UserId);
            movement.SystemTime = System.DateTime.Now;

            #region Set Progressive
            // This is a fresh local connection that is opened and closed within this method, so
            // the number reservation is not part of the unit of work's transaction.
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("GetNextProgressiveAndIncrement", new System.Data.SqlClient.SqlConnection(BOApp.LocalConnectionString));
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@StoreId",BOApp.StoreId);
            cmd.Parameters.AddWithValue("@CashRegister", BOApp.CashRegister);
            cmd.Parameters.AddWithValue("@TableName", "Movements");
            cmd.Parameters.AddWithValue("@Year", DateTime.Now.Date.Year);
            // A count of 1 reserves exactly one progressive number.
            cmd.Parameters.AddWithValue("@Count", 1);
            System.Data.SqlClient.SqlParameter pNextprogr = cmd.Parameters.Add("@NextProgr", System.Data.SqlDbType.Int);
            // The number is read from the procedure's return value; the name @NextProgr only
            // serves to fetch it back after execution.
            pNextprogr.Direction = ParameterDirection.ReturnValue;

            try
            {
                cmd.Connection.Open();
                DatabaseOperations.SqlExecuteNonQuery(cmd);
                movement.MovementNumber = Convert.ToInt32(cmd.Parameters["@NextProgr"].Value);
            }
            catch(Exception ex)
            {
                // The failure is passed to ErrorHandling and then rethrown with its original
                // stack, so the caller still sees the exception while the partly filled movement
                // remains in the unit of work.
                ErrorHandling.HandleException(ex);
                throw;
            }
            finally
            {
                // The connection is closed whether or not the procedure succeeded.
                cmd.Connection.Close();
            }
            #endregion

            // Season and order detail are set only when present; otherwise they keep their
            // defaults.
            if (style.ProductId.SeasonId != null)
                movement.SeasonId = style.ProductId.SeasonId;
            if (orderDetail.HasValue)
                movement.OrderDetailId = orderDetail.Value;

            return movement;
        }

    }
}
