/*
 * Pulls a contact into the local database through the SyncInDownloadContact procedure, looked up
 * by fiscal code, contact id or fidelity card barcode. Welcome vouchers are checked, generated on
 * the central database and sent by email and SMS. Each download method runs only at certain
 * database levels and reads the @DownloadedContactId output to tell whether a contact arrived. The
 * welcome voucher flow chains GetWelcomeVoucherGeneratorId, ShouldCreateWelcomeVoucherForContact
 * and GenerateVoucherForContact, then loads the new Vouchers row through XPO. SendWelcomeVoucher
 * takes that voucher and reports each channel through out flags. Some methods log errors and
 * return null or false, while others let exceptions propagate.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Text;
using DevExpress.Xpo;
using RenviRen;

namespace TelleRen
{
    public static class ContactOperations
    {
        /// <summary>
        /// There are three results: false when the level is not StoreServer or no contact id comes
        /// back, true when one does, and null when an exception was logged. This lets callers tell
        /// "not found" apart from "failed".
        /// </summary>
        public static bool? DownloadContactByFiscalCode(int storeId, string fiscalCode, SqlConnection localConnection)
        {
            // Only a StoreServer level is accepted here, while the two other download methods also
            // accept Local.
            if (Defaults.DatabaseLevel != Defaults.DBLevel.StoreServer)
                return false;

            try
            {
                SqlCommand cmd = new SqlCommand("[SyncInDownloadContact]", localConnection);
                cmd.Parameters.Add("@StoreId", SqlDbType.Int).Value = storeId;
                cmd.Parameters.Add("@CashRegister", SqlDbType.Int).Value = 0;
                cmd.Parameters.Add("@FiscalCode", SqlDbType.VarChar, 50).Value = fiscalCode;
                SqlParameter DownloadedContactIdParam = cmd.Parameters.Add("@DownloadedContactId", SqlDbType.VarChar, 50);
                DownloadedContactIdParam.Direction = ParameterDirection.Output;
                cmd.CommandType = CommandType.StoredProcedure;

                DatabaseOperations.SqlExecuteNonQuery(cmd);

                // The output parameter comes back as DBNull when the procedure found no contact to
                // download.
                if (DownloadedContactIdParam.Value == null || DownloadedContactIdParam.Value == DBNull.Value)
                    return false;
                else
                    return true;
            }
            catch (Exception ex)
            {
                ErrorHandling.WriteExceptionToDisk(ex);
                return null;
            }
        }

        /// <summary>
        /// If no connection is passed, the command runs against Defaults.RemoteConnectionString.
        /// </summary>
        public static bool? DownloadContactByContactId(int storeId, Guid? contactId, SqlConnection localConnection = null)
        {
            if (Defaults.DatabaseLevel != Defaults.DBLevel.StoreServer && Defaults.DatabaseLevel != Defaults.DBLevel.Local)
                return false;

            try
            {
                if (localConnection == null)
                    localConnection = new SqlConnection(Defaults.RemoteConnectionString);

                // Both data sources are logged so the log shows which server the download ran
                // against. The ?? string.Empty stops the builder from throwing when no remote
                // connection string is set.
                LogHandling.LogMessageToDisk("localConnection: " + localConnection.DataSource);
                LogHandling.LogMessageToDisk("RemoteConnectionString: " + new SqlConnectionStringBuilder(Defaults.RemoteConnectionString ?? string.Empty).DataSource);
                SqlCommand cmd = new SqlCommand("[SyncInDownloadContact]", localConnection);
                cmd.Parameters.Add("@StoreId", SqlDbType.Int).Value = storeId;
                cmd.Parameters.Add("@CashRegister", SqlDbType.Int).Value = 0;
                cmd.Parameters.Add("@ContactId", SqlDbType.UniqueIdentifier).Value = contactId;
                SqlParameter downloadedContactIdParam = cmd.Parameters.Add("@DownloadedContactId", SqlDbType.VarChar, 50);
                downloadedContactIdParam.Direction = ParameterDirection.Output;
                cmd.CommandType = CommandType.StoredProcedure;

                DatabaseOperations.SqlExecuteNonQuery(cmd);

                if (downloadedContactIdParam.Value == null || downloadedContactIdParam.Value == DBNull.Value)
                    return false;
                else
                    return true;
            }
            catch (Exception ex)
            {
                ErrorHandling.WriteExceptionToDisk(ex);
                return null;
            }
        }

        /// <summary>
        /// Unlike the other download methods there is no try/catch here, so database errors reach
        /// the caller. null means the level is wrong or no contact was returned.
        /// </summary>
        public static Guid? DownloadContactByFidelityCardBarcode(int storeId, string fidelityCardBarcode)
        {
            if (Defaults.DatabaseLevel != Defaults.DBLevel.StoreServer && Defaults.DatabaseLevel != Defaults.DBLevel.Local)
                return null;

            SqlCommand cmd = new SqlCommand("[SyncInDownloadContact]", new SqlConnection(Defaults.RemoteConnectionString));
            cmd.Parameters.Add("@StoreId", SqlDbType.Int).Value = storeId;
            cmd.Parameters.Add("@CashRegister", SqlDbType.Int).Value = 0;
            cmd.Parameters.Add("@FidelityCardBarcode", SqlDbType.VarChar, 50).Value = fidelityCardBarcode;
            SqlParameter downloadedContactIdParam = cmd.Parameters.Add("@DownloadedContactId", SqlDbType.VarChar, 50);
            downloadedContactIdParam.Direction = ParameterDirection.Output;
            cmd.CommandType = CommandType.StoredProcedure;

            DatabaseOperations.SqlExecuteNonQuery(cmd);

            if (downloadedContactIdParam.Value == null || downloadedContactIdParam.Value == DBNull.Value)
                return null;
            else
                return Guid.Parse((string)downloadedContactIdParam.Value);
        }


        /// <summary>
        /// Returns true when countryCode appears in the comma-separated setting, compared in upper
        /// case. With "ITA,FRA" and "fra" the result is true. Entries are not trimmed, so with
        /// "ITA, FRA" the entry " FRA" never matches "FRA". A null or empty setting gives false,
        /// and a null countryCode throws.
        /// </summary>
        public static bool IsSearchContactOnHQEnabled(string countryCode, SqlConnection con)
        {
            string settingValue = SettingsHelper.GetSettingFromDataBase(
                con,
                "SearchContactOnHQCountryCodes",
                defaultValue: null,
                description: "Allows searching contacts on HQ for specified countries (Code ISO3) separated by commas",
                allowNullValue: true
            );

            if (string.IsNullOrEmpty(settingValue))
                return false;

            string[] countries = settingValue.Split(',');


            return countries.FirstOrDefault(x => x.ToUpper() == countryCode.ToUpper())
                != null;
        }

        /// <summary>
        /// Returns null at whichever step ends the chain: no generator configured, contact not
        /// eligible, or no code generated.
        /// </summary>
        public static Vouchers GenerateWelcomeVoucherForContact(Guid contactId)
        {
            int? voucherGeneratorId = GetWelcomeVoucherGeneratorId();

            if (!voucherGeneratorId.HasValue)
                return null;

            if (!ShouldCreateWelcomeVoucherForContact(contactId, voucherGeneratorId.Value))
                return null;

            LogHandling.LogMessageToDisk($"Trying to generate welcome voucher for contact: {contactId} in HQ.");
            // The voucher is generated on the central database, not the local one.
            string voucherCode = GenerateVoucherForContact(contactId, voucherGeneratorId.Value, Defaults.CentralConnectionString);

            if (string.IsNullOrEmpty(voucherCode))
                return null;

            LogHandling.LogMessageToDisk($"Welcome voucher: {voucherCode} is generated for contact: {contactId}");
            // A new data layer and session are built against the central database on each call.
            // The voucher is fetched by its code as key, with reload forced so that the row just
            // inserted by the procedure is read fresh.
            IDataLayer dataLayer = DevExpress.Xpo.XpoDefault.GetDataLayer(
               Defaults.CentralConnectionString, DevExpress.Xpo.DB.AutoCreateOption.SchemaAlreadyExists);
            Session uow = new Session(dataLayer);
            return uow.GetObjectByKey<Vouchers>(voucherCode, true);
        }

        /// <summary>
        /// An unset or empty setting returns null, meaning welcome vouchers are off. "12" returns
        /// 12, and "abc" throws instead of returning null.
        /// </summary>
        public static int? GetWelcomeVoucherGeneratorId()
        {
            string welcomeVoucherGeneratorIdSetting = SettingsHelper.GetSettingFromDataBase(
                name: "WelcomeVoucherGeneratorId",
                defaultValue: null,
                description: "Specifies the welcome voucher generator id.",
                allowNullValue: true
            );

            if (string.IsNullOrEmpty(welcomeVoucherGeneratorIdSetting))
                return null;

            int voucherGeneratorId = 0;

            if (!int.TryParse(welcomeVoucherGeneratorIdSetting, out voucherGeneratorId))
                throw new Exception("The value of the parameter WelcomeVoucherGeneratorId is invalid.");

            return voucherGeneratorId;
        }

        public static bool ShouldCreateWelcomeVoucherForContact(Guid contactId, int voucherGeneratorId)
        {
            SqlCommand cmd = new SqlCommand("SELECT dbo.IsContactValidForWelcomeVoucher(@ContactId, @VoucherGeneratorId)");
            cmd.Parameters.AddWithValue("@ContactId", contactId);
            cmd.Parameters.AddWithValue("@VoucherGeneratorId", voucherGeneratorId);

            object result = DatabaseOperations.SqlExecuteScalar(cmd);

            // A NULL from the database function is treated as not eligible.
            if (result == DBNull.Value || result == null)
                return false;
            else
                return (bool)result;
        }

        /// <summary>
        /// The connection is opened here and closed in the finally block, even when the procedure
        /// throws. Exceptions are not caught. A DBNull or null scalar gives a null code, which
        /// makes GenerateWelcomeVoucherForContact return null.
        /// </summary>
        public static string GenerateVoucherForContact(Guid contactId, int voucherGeneratorId, string connectionString)
        {
            SqlConnection con = null;
            try
            {
                con = new SqlConnection(connectionString);
                con.Open();

                SqlCommand cmd = new SqlCommand("POSContactGenerateVoucherForContact", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@StoreId", Defaults.StoreId);
                cmd.Parameters.AddWithValue("@CashRegister", Defaults.CashRegister);
                cmd.Parameters.AddWithValue("@UserId", Defaults.UserId);
                cmd.Parameters.AddWithValue("@ContactId", contactId);
                cmd.Parameters.AddWithValue("@VoucherGeneratorId", voucherGeneratorId);
               
                object result = DatabaseOperations.SqlExecuteScalar(cmd);

                if (result == DBNull.Value)
                    return null;
                else
                    return (string)result;
            }
            finally
            {
                if (con != null && con.State != ConnectionState.Closed)
                    con.Close();
            }
        }

        /// <summary>
        /// Each out flag means "no failure" rather than "message sent". It is true when the channel
        /// was skipped because there is no address or the provider is not configured, and false
        /// only when an exception was caught or the SMS send reported failure. Email and SMS are
        /// tried independently, so an email error does not stop the SMS.
        /// </summary>
        public static void SendWelcomeVoucher(Contacts contact, Vouchers voucher, out bool isEmailSent, out bool isSMSSent)
        {
            try
            {
                if (!string.IsNullOrEmpty(contact.Email) && Email.IsSmtpSetInStoreSetup())
                {
                    LogHandling.LogMessageToDisk("Sending email with Welcome Voucher.");
                    Reports.VoucherReport reportVoucherUsed = new Reports.VoucherReport(voucher, contact, Defaults.ConnectionString);
                    Email email = new Email(contact.Email, reportVoucherUsed.ExtendedProperties, reportVoucherUsed.HtmlLayout, null);
                    email.SendMail();
                }

                isEmailSent = true;
            }
            catch (Exception ex)
            {
                ErrorHandling.WriteExceptionToDisk(ex);
                isEmailSent = false;
            }


            try
            {
                // The mobile number is preferred, and the landline is used only when the mobile is
                // empty.
                string sms = string.IsNullOrEmpty(contact.Mobile) ? contact.Tel : contact.Mobile;

                if (!string.IsNullOrEmpty(sms) && SMS.SMS.IsSkebbySetInStoreSetup())
                {    
                    LogHandling.LogMessageToDisk("Sending SMS with Welcome Voucher.");

                    // The value argument carries the template text with the @ placeholders
                    // replaced below.
                    string smsText = SettingsHelper.GetSettingFromDataBase(
                        name: "WelcomeVoucherSMSText",
                        defaultValue: null,
                        description: "Specifies the layout of the SMS sent to the client when the Welcome Voucher is generated.",
                        value: "Hello @ClientFullName, " + Environment.NewLine + "This is your Welcome Voucher (@VoucherCode)." + 
                        Environment.NewLine + "The voucher gives you @Discount% discount and is valid until @ExpireDate.",
                        allowNullValue: true
                        );

                    StringBuilder sb = new StringBuilder(smsText);
                    sb.Replace("@ClientFullName", contact.FullName);
                    // With a fixed discount, "@Discount%" is replaced first so that the percent
                    // sign is dropped: DiscountValue 10 gives "10 discount". Otherwise
                    // DiscountPercentage 0.15 becomes "15", and the template's "%" stays, giving
                    // "15%". N0 formats with the current culture.
                    if (voucher.DiscountValue > 0)
                        sb.Replace("@Discount%", voucher.DiscountValue.ToString("N0")).Replace("@Discount", voucher.DiscountValue.ToString("N0"));
                    else
                        sb.Replace("@Discount", (voucher.DiscountPercentage * 100).ToString("N0"));
                    // Expiry is written as yyyy-MM-dd with the invariant culture, so the SMS text
                    // does not depend on the machine's locale.
                    sb.Replace("@ExpireDate", voucher.ExpireDate.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
                    sb.Replace("@VoucherCode", voucher.VoucherCode);

                    isSMSSent = SMS.SMS.TrySendSMSViaSKEBBY(sms, sb.ToString());
                }
                else
                {
                    isSMSSent = true;
                }
            }
            catch (Exception ex)
            {
                ErrorHandling.WriteExceptionToDisk(ex);
                isSMSSent = false;
            }
        }

        public static bool IsVoucherAlreadyGeneratedForContact(Guid contactId, int voucherGeneratorId, string connectionString)
        {
            // The query always returns a single BIT, 1 when any voucher from this generator is
            // already tied to the contact, so the NULL check below only guards an unexpected
            // result.
            SqlCommand cmd = new SqlCommand("IF EXISTS(SELECT TOP 1 VoucherCode FROM Vouchers WHERE VoucherGeneratorId = @VoucherGeneratorId AND ContactId = @ContactId) " +
                "   SELECT CONVERT(BIT, 1) ELSE    SELECT CONVERT(BIT, 0)", new SqlConnection(connectionString));

            cmd.Parameters.AddWithValue("@ContactId", contactId);
            cmd.Parameters.AddWithValue("@VoucherGeneratorId", voucherGeneratorId);

            object result = DatabaseOperations.SqlExecuteScalar(cmd);

            if (result == DBNull.Value || result == null)
                return false;
            else
                return (bool)result;
        }
    }
}
