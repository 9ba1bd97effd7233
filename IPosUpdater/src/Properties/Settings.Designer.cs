using System.CodeDom.Compiler;
using System.Configuration;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace IPosUpdater.Properties
{
    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.11.0.0")]
    internal sealed partial class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)(object)SettingsBase.Synchronized(new Settings());

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("localhost")]
        public string WSHostName
        {
            get
            {
                return (string)this["WSHostName"];
            }
        }

        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("100")]
        public int RetryCount
        {
            get
            {
                return (int)this["RetryCount"];
            }
        }

        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("sftp.updates.example")]
        public string SftpHost
        {
            get
            {
                return (string)this["SftpHost"];
            }
        }

        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("IposWsXXXXXX")]
        public string SftpUser
        {
            get
            {
                return (string)this["SftpUser"];
            }
        }

        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("SFTP_PASSWORD_PLACEHOLDER")]
        public string SftpPassword
        {
            get
            {
                return (string)this["SftpPassword"];
            }
        }

        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("PROD")]
        public string SftpRootPath
        {
            get
            {
                return (string)this["SftpRootPath"];
            }
        }

        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("22922")]
        public int SftpPort
        {
            get
            {
                return (int)this["SftpPort"];
            }
        }
    }
}
