/*
 * Holds application-wide settings. Each value can be overridden in memory and otherwise falls back
 * to the stored Properties.Settings defaults. ValidateSettings checks the resolved values and
 * InitTelleRen pushes them into the TelleRen Defaults, so overrides must be set before either is
 * called.
 */
using TelleRen;
 
namespace ElectronicInvoice
{
    /// <summary>
    /// Global application settings.
    /// </summary>
    public static class EIApp
    {
        private static string connectionString;
        /// <summary>
        /// Zero means "not overridden": the getter then reads the stored setting, so assigning 0
        /// restores the fallback rather than forcing a zero id.
        /// </summary>
        private static int storeId;
        private static int cashRegister;
        private static int companyId;
        private static string batchExportPath;
        private static string batchExportPathFR;


        public static int StoreId
        {
            get => storeId == 0 ? Properties.Settings.Default.StoreId : storeId;
            set => storeId = value;
        }

        public static int CashRegister
        {
            get => cashRegister == 0 ? Properties.Settings.Default.CashRegister : cashRegister;
            set => cashRegister = value;
        }

        public static int CompanyId
        {
            get => companyId == 0 ? Properties.Settings.Default.CompanyId : companyId;
            set => companyId = value;
        }

        public static string ConnectionString
        {
            // Only null triggers the fallback; an empty string set here is returned as is and then
            // makes ValidateSettings return false.
            get => connectionString == null ? Properties.Settings.Default.EIConnectionString : connectionString;
            set => connectionString = value;
        }

        public static string BatchExportPath
        {
            get => batchExportPath == null ? Properties.Settings.Default.BatchExportPath : batchExportPath;
            set => batchExportPath = value;
        }

        public static string BatchExportPathFR
        {
            get => batchExportPathFR == null ? Properties.Settings.Default.BatchExportPathFR : batchExportPathFR;
            set => batchExportPathFR = value;
        }

        public static bool ValidateSettings()
        {
            // The export paths are not checked, so a true result does not guarantee that
            // BatchExportPath or BatchExportPathFR is set.
            if ((StoreId != 0) && (CashRegister != 0) && (CompanyId != 0) && !string.IsNullOrEmpty(ConnectionString)) return true;
            return false;
        }

        public static void InitTelleRen()
        {
            Defaults.StoreId = StoreId;
            Defaults.CashRegister = CashRegister;
            Defaults.CompanyId = CompanyId;
            Defaults.ConnectionString = ConnectionString;
        }
    }
}
