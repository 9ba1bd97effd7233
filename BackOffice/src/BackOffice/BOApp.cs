/*
 * Resolves the back office's global settings: each static field overrides a saved program setting,
 * and each getter falls back to that setting while its field is still 0 or null. InitTelleRen
 * copies the resolved values into the TelleRen Defaults, so it should run after any overrides are
 * set. Database setting reads and request creation both go to the central server, and BOUser holds
 * the user's name, id and permission check.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using TelleRen;

namespace BackOffice
{
    /// <summary>
    /// Global application settings of the back office, read from the program's settings.
    /// </summary>
    public static class BOApp
    {
        /// <summary>
        /// Each override field counts as unset at 0 or null. Assigning 0 to StoreId, CashRegister
        /// or CountryId, or null to a string property, makes its getter return the saved setting
        /// again, so 0 itself can never be kept as an override.
        /// </summary>
        private static int storeId;
        private static byte cashRegister;
        private static int countryId;
        private static string currencyId;
        private static string centralServerConnectionString;
        private static string remoteConnectionString;
        private static string localConnectionString;
        private static BOUser user;

        public static int StoreId
        {
            get => storeId == 0 ? Properties.Settings.Default.StoreId : storeId;
            set => storeId = value;
        }

        public static byte CashRegister
        {
            get => cashRegister == 0 ? Properties.Settings.Default.CashRegister : cashRegister;
            set => cashRegister = value;
        }

        public static int CountryId
        {
            get => countryId == 0 ? Properties.Settings.Default.CountryId : countryId;
            set => countryId = value;
        }

        public static string CurrencyId
        {
            get => currencyId == null ? Properties.Settings.Default.CurrencyId : currencyId;
            set => currencyId = value;
        }

        public static string CentralServerConnectionString
        {
            get => centralServerConnectionString == null ? Properties.Settings.Default.CentralServerConnectionString : centralServerConnectionString;
            set => centralServerConnectionString = value;
        }

        public static string RemoteConnectionString
        {
            get => remoteConnectionString == null ? Properties.Settings.Default.RemoteConnectionString : remoteConnectionString;
            set => remoteConnectionString = value;
        }

        public static string LocalConnectionString
        {
            get => localConnectionString == null ? Properties.Settings.Default.LocalConnectionString : localConnectionString;
            set => localConnectionString = value;
        }

        public static BOUser User
        {
            // Built once from the saved user name and id at the first read, then kept. Assigning
            // null makes the next read build a fresh user from the settings, with an empty
            // permission set.
            get => user ?? (user = new BOUser(Properties.Settings.Default.UserName, Properties.Settings.Default.UserId));
            set => user = value;
        }

        public static bool BuyerPlansEnableSupplierColor
        {
            // Read from the database on every access, for this StoreId and CashRegister, with
            // False as the default. Convert.ToBoolean accepts True or False in any letter case,
            // throws FormatException on other text and returns false for null.
            get => Convert.ToBoolean(GetSettingFromDataBase("BuyerPlansEnableSupplierColor", null, "Enables the Supplier Color Code of buyer plans", "False", null, null, null));
        }

        public static void InitTelleRen()
        {
            // Values are copied as they stand at the call. Both Defaults connection strings get
            // the central server string, and LocalConnectionString is not passed on. Overrides
            // made later reach Defaults only if this runs again.
            Defaults.StoreId = StoreId;
            Defaults.CashRegister = CashRegister;
            Defaults.CountryId = CountryId;
            Defaults.CurrencyId = CurrencyId;
            Defaults.UserId = User.UserId;
            Defaults.UserName = User.UserName;
            Defaults.ConnectionString = CentralServerConnectionString;
            Defaults.CentralConnectionString = CentralServerConnectionString;
            Defaults.RemoteConnectionString = RemoteConnectionString;
        }

        /// <summary>
        /// A store setting read on the central server for this store and cash register.
        /// </summary>
        public static string GetSettingFromDataBase(string parameterName, string parameterAttribute, string description, string defaultValue, bool? isSystemSetting, string clientName, string targetClientName)
        {
            return SettingsHelper.GetSettingFromDataBase(new SqlConnection(CentralServerConnectionString), StoreId, CashRegister, parameterName, parameterAttribute, description, defaultValue, isSystemSetting, clientName, targetClientName);
        }

        /// <summary>
        /// Opens a request on the central server for the given screen; the stores picked for it are stored under its id.
        /// </summary>
        public static int GenerateRequest(string requestName)
        {
            SqlCommand cmd = new SqlCommand("BOGenerateRequest", new SqlConnection(CentralServerConnectionString));
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@RequestName", requestName);
            cmd.Parameters.AddWithValue("@UserId", User.UserId);
            cmd.Parameters.Add("@RequestId", SqlDbType.Int).Direction = ParameterDirection.Output;
            DatabaseOperations.SqlExecuteNonQuery(cmd);
            // Read only after the call completes. If the procedure leaves it NULL, the value is
            // DBNull and the int cast throws InvalidCastException.
            return (int)cmd.Parameters["@RequestId"].Value;
        }
    }

    /// <summary>
    /// The user working in the back office.
    /// </summary>
    public class BOUser
    {
        public BOUser(string userName, Guid userId)
        {
            UserName = userName;
            UserId = userId;
            // Starts empty. The setter is private, but callers still add to or clear this same set
            // through the getter.
            Permissions = new HashSet<string>();
        }

        public string UserName { get; set; }

        public Guid UserId { get; set; }

        public bool IsAdministrative { get; set; }

        public HashSet<string> Permissions { get; private set; }

        public bool CheckHasPermission(string permission)
        {
            // IsAdministrative short-circuits every check. Otherwise HashSet's default comparer
            // makes the match exact and case-sensitive, so "Edit" does not satisfy "edit".
            return IsAdministrative || Permissions.Contains(permission);
        }
    }
}
