/*
 * Creates, looks up and redeems vouchers through SQL Server stored procedures on behalf of a
 * single store and cash register, as the database-backed implementation of VoucherEngine. The
 * connection comes from one of two constructors: either the engine builds its own from a
 * connection string and opens and closes it around each call, or it reuses a connection and
 * transaction owned by the caller and never opens or closes them. Create and Redeem both go
 * through Find, so a voucher read back from the database is what they return. Redeem first
 * validates the voucher's state with CheckVoucherState. Lock, Unlock, FindAllByFidelityCard and
 * Activate do no database work.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace PromoEngine.Vouchers
{
    public class IposVoucherEngine : VoucherEngine
    {           
        private int storeId { get; set; }
        private int cashRegister { get; set; }

        private string connectionString;

        private SqlConnection sqlConnection;
        private SqlTransaction transaction;

        /// <summary>
        /// True only when the engine created its own connection, in which case each method opens it
        /// before its command and closes it afterwards; when false, the caller must supply an
        /// already open connection.
        /// </summary>
        private bool shouldHandleSqlConnection;

        /// <summary>
        /// Leaves storeId and cashRegister at 0, the connection and transaction null, and
        /// shouldHandleSqlConnection false.
        /// </summary>
        public IposVoucherEngine()
        {
            
        }

        public IposVoucherEngine(int storeId, int cashRegister, string connectionString)
        {
            this.storeId = storeId;
            this.cashRegister = cashRegister;
            this.connectionString = connectionString;

            // The connection is created here but not opened; each method opens it on demand.
            this.sqlConnection = new SqlConnection(connectionString);
            this.shouldHandleSqlConnection = true;
        }

        /// <summary>
        /// The supplied transaction is attached to every SqlCommand, so all voucher writes join the
        /// caller's unit of work.
        /// </summary>
        public IposVoucherEngine(int storeId, int cashRegister, SqlConnection sqlConnection, SqlTransaction transaction)
        {
            this.storeId = storeId;
            this.cashRegister = cashRegister;
            this.sqlConnection = sqlConnection;
            this.transaction = transaction;

            this.shouldHandleSqlConnection = false;
        }

        /// <summary>
        /// Every failure, including a missing code from the procedure and any exception thrown by
        /// Find, reaches the caller as a plain Exception that wraps the original as its inner
        /// exception.
        /// </summary>
        public override Voucher Create(VoucherGenerator generator, decimal amount, int transactionNumber, DateTime transactionTime, Guid? createUserId = null, int? promotionId = null, Guid? contactId = null)
        {
            try
            {
                if (shouldHandleSqlConnection)
                    sqlConnection.Open();

                SqlCommand command = new SqlCommand("WSVouchersCreateVoucher", sqlConnection, transaction) { CommandType = CommandType.StoredProcedure };
                command.Parameters.AddWithValue("@StoreId", storeId);
                command.Parameters.AddWithValue("@CashRegister", cashRegister);
                command.Parameters.AddWithValue("@VoucherGeneratorId", generator.VoucherGeneratorId);
                // The expiry is now plus the generator's ValidityDays, so a voucher created at
                // noon with ValidityDays 30 expires at noon 30 days later; ActivationTime and
                // ValidityStartDate read the clock separately, so the three times can differ by a
                // few ticks.
                command.Parameters.AddWithValue("@ExpireDate", DateTime.Now.AddDays(generator.ValidityDays));
                command.Parameters.AddWithValue("@ActivationTime", DateTime.Now);
                command.Parameters.AddWithValue("@ValidityStartDate", DateTime.Now);
                command.Parameters.AddWithValue("@CodeAssignmentMode", generator.CodeAssignmentMode);
                command.Parameters.AddWithValue("@Amount", amount);
                command.Parameters.AddWithValue("@CreateUserId", createUserId);
                command.Parameters.AddWithValue("@PromotionId", promotionId);
                command.Parameters.AddWithValue("@ContactId", contactId);
                // The procedure returns the new voucher code as a scalar value; a null or
                // non-string result becomes null here.
                string voucherCode = command.ExecuteScalar() as string;

                // The connection is closed before Find runs, because Find opens an owned
                // connection itself.
                if (shouldHandleSqlConnection)
                    sqlConnection.Close();

                if (voucherCode != null)
                    return Find(voucherCode);

                throw new Exception("Could not create the voucher.");
            }
            catch (Exception ex)
            {
                throw new Exception("Could not create the voucher.", ex);
            }
            finally
            {
                // Closes an owned connection that is still open after an exception was thrown
                // before the normal close.
                if (shouldHandleSqlConnection && sqlConnection != null && sqlConnection.State != ConnectionState.Closed)
                {
                    sqlConnection.Close();
                }
            }
        }

        /// <summary>
        /// Any status string that is not recognised, including null, is treated as Disabled, so
        /// CheckVoucherState rejects such a voucher.
        /// </summary>
        private VoucherStatus MapVoucherStatus(string status)
        {
            switch (status)
            {
                case "Active":
                    return VoucherStatus.Active;
                case "Used":
                    return VoucherStatus.Used;
                case "Expired":
                    return VoucherStatus.Expired;
                case "Disabled":
                    return VoucherStatus.Disabled;
                case "Inactive":
                    return VoucherStatus.Inactive;
                case "MaxUseCountExceeded":
                    return VoucherStatus.MaxUseCountExceeded;
                default:
                    return VoucherStatus.Disabled;
            }
        }

        /// <summary>
        /// The database category "VD%" maps to VDP, and any other string that is not listed falls
        /// back to GFT.
        /// </summary>
        private VoucherCategory MapVoucherCategory(string category)
        {
            switch (category)
            {
                case "VDV":
                    return VoucherCategory.VDV;
                case "VD%":
                    return VoucherCategory.VDP;
                case "GFT":
                    return VoucherCategory.GFT;
                case "TRG":
                    return VoucherCategory.TRG;
                case "VPV":
                    return VoucherCategory.VPV;
                default:
                    return VoucherCategory.GFT;
            }
        }

        /// <summary>
        /// Throws VoucherException with CardDoesNotExist when the procedure returns no row; only
        /// the first row is read.
        /// </summary>
        public override Voucher Find(string code)
        {
            if (String.IsNullOrEmpty(code))
                throw new ArgumentException("Voucher code cannot be empty");            

            SqlCommand command = new SqlCommand("WSVouchersValidateVoucher", sqlConnection, transaction) { CommandType = CommandType.StoredProcedure };
            command.Parameters.AddWithValue("@StoreId", storeId);
            // The code parameter is declared as VarChar of size 500 rather than inferred from its
            // value.
            command.Parameters.Add("@VoucherCode", SqlDbType.VarChar, 500);

            SqlDataReader reader = null;
            try
            {
                if (shouldHandleSqlConnection)
                    sqlConnection.Open();

                command.Parameters["@VoucherCode"].Value = code;
                reader = command.ExecuteReader();

                if (!reader.Read())
                    throw new VoucherException(ErrorType.CardDoesNotExist, String.Format("Codice {0} non valido!", code));

                Voucher voucher = new Voucher();
                voucher.VoucherCode = code;
                // Amount, Status, CreateTime and CurrencyId are cast without a DBNull check, so a
                // null in any of them raises InvalidCastException; the three date fields below
                // keep their defaults when null.
                voucher.Amount = (decimal)reader["Amount"];
                voucher.Status = MapVoucherStatus((string)reader["Status"]);
                
                if (reader["ActivationTime"] != DBNull.Value)
                    voucher.ActivationTime = (DateTime)reader["ActivationTime"];
                

                if (reader["ValidityStartDate"] != DBNull.Value)                
                    voucher.ValidityStartDate = (DateTime)reader["ValidityStartDate"];                

                if (reader["ValidityEndDate"] != DBNull.Value)                
                    voucher.ValidityEndDate = (DateTime)reader["ValidityEndDate"];

                voucher.CreateTime = (DateTime)reader["CreateTime"];
                voucher.CurrencyId = (string)reader["CurrencyId"];

                // The reader is closed before returning so that the finally block can close an
                // owned connection without an open reader on it.
                reader.Close();

                return voucher;
            }
            finally
            {
                if (reader != null && !reader.IsClosed)
                    reader.Close();

                if (shouldHandleSqlConnection)
                    sqlConnection.Close();
            }
        }

        /// <summary>
        /// Only code, value, receiptNumber, receiptDay and receiptId reach the database; the
        /// returned voucher is the one read before the redemption, so it does not reflect the
        /// change.
        /// </summary>
        public override Voucher Redeem(string code, decimal value, int receiptNumber, DateTime receiptDay, Guid? receiptId, ShoppingCart shoppingCart, string unlockCode, bool isProcentualVoucher)
        {
            Voucher voucher = Find(code);

            CheckVoucherState(voucher);

            SqlCommand command = new SqlCommand("WSVouchersRedeemVoucher", sqlConnection, transaction) { CommandType = CommandType.StoredProcedure };
            command.Parameters.AddWithValue("@StoreId", storeId);
            command.Parameters.AddWithValue("@CashRegister", cashRegister);
            command.Parameters.AddWithValue("@VoucherCode", code);
            // The value is sent negated, so redeeming 10.00 passes -10.00 to the procedure.
            command.Parameters.AddWithValue("@Value", value * -1);
            command.Parameters.AddWithValue("@ReceiptNumber", receiptNumber);
            command.Parameters.AddWithValue("@ReceiptDay", receiptDay);
            command.Parameters.AddWithValue("@ReceiptId", receiptId);

            try
            {
                if (shouldHandleSqlConnection)
                    sqlConnection.Open();

                int result = command.ExecuteNonQuery();

                // Zero affected rows means the procedure matched no voucher for this code and
                // store.
                if (result == 0)
                    throw new PromoException(String.Format("Codice buono {0} inesistente", code));

                return voucher;
            }
            finally
            {
                if (shouldHandleSqlConnection)                
                    sqlConnection.Close();                
            }            
        }

        /// <summary>
        /// Throws PromoException, with the status name as its second argument, for every status
        /// except Active, so only Active vouchers get past this check.
        /// </summary>
        private void CheckVoucherState(Voucher voucher)
        {
            if (voucher.Status == VoucherStatus.Inactive)
                throw new PromoException(String.Format("Codice {0} non attivo!", voucher.VoucherCode), voucher.Status.ToString());

            if (voucher.Status == VoucherStatus.Used)
                throw new PromoException(String.Format("Codice {0} già utilizzato!", voucher.VoucherCode), voucher.Status.ToString());

            if (voucher.Status == VoucherStatus.ValidityNotStarted)
                throw new PromoException(String.Format("Codice {0} non ancora valido!", voucher.VoucherCode), voucher.Status.ToString());

            if (voucher.Status == VoucherStatus.Expired)
                throw new PromoException(String.Format("Codice {0} scaduto!", voucher.VoucherCode), voucher.Status.ToString());

            if (voucher.Status == VoucherStatus.MaxUseCountExceeded)
                throw new PromoException(String.Format("Il codice {0} ha superato il numero massimo di utilizzi!", voucher.VoucherCode), voucher.Status.ToString());

            if (voucher.Status == VoucherStatus.Disabled)
                throw new PromoException(String.Format("Codice {0} disabilitato!", voucher.VoucherCode), voucher.Status.ToString());
        }
        /// <summary>
        /// Performs no locking and returns null as the unlock code.
        /// </summary>
        public override string Lock(string code, decimal amount, string orderNumber = null)
        {
            return null;
        }

        /// <summary>
        /// Does nothing; there is no lock to release.
        /// </summary>
        public override void Unlock(string code, decimal amount, string unlockCode, string orderNumber = null)
        {
        }

        /// <summary>
        /// Always returns an empty list, whatever the card, code or contact.
        /// </summary>
        public override List<Voucher> FindAllByFidelityCard(string loyaltyCardNumber, string contactExternalCode, Guid? contactId)
        {
            return new List<Voucher>();
        }

        /// <summary>
        /// Activation is not available in this engine and always throws.
        /// </summary>
        public override Voucher Activate(string code, decimal value, int transactionNumber, DateTime transactionTime, Guid? receiptId)
        {
            throw new NotSupportedException();
        }
    }
}
