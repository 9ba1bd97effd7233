using PromoEngine;

namespace ReportEngine
{
    /// <summary>
    /// Report engine settings from the database: PromoEngine's StoreSettings reads them through the
    /// GetStoreSetting procedure (no store, no cash register) on DefaultConnectionString.
    /// </summary>
    public static class SettingsHelper
    {
        public static string DefaultConnectionString = Properties.Settings.Default.MELRATRAConnectionString;

        public static string GetSettingFromDataBase(string parameterName, string parameterAttribute, string parameterDescription, string defaultValue, bool? isSystemSetting = null)
        {
            return StoreSettings.GetSettingFromDataBase(DefaultConnectionString, parameterName, parameterAttribute, parameterDescription, defaultValue, isSystemSetting);
        }
    }
}
