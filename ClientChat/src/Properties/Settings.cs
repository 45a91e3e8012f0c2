using System.Configuration;

namespace ClientChat.Properties
{
    /// <summary>
    /// The program's own settings (app.config). The session and the flags that the code writes are
    /// user-scoped; the addresses are application-scoped.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// The ID of the logged-in TSessions row; 0 when nobody is logged in.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int SessionID
        {
            get { return (int)this["SessionID"]; }
            set { this["SessionID"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool ExitFlag
        {
            get { return (bool)this["ExitFlag"]; }
            set { this["ExitFlag"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool RunStartup
        {
            get { return (bool)this["RunStartup"]; }
            set { this["RunStartup"] = value; }
        }

        /// <summary>
        /// The address service's base address.
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("http://localhost:5080/")]
        public string Bashoma24BaseURL
        {
            get { return (string)this["Bashoma24BaseURL"]; }
        }

        /// <summary>
        /// The Prireren database for a PrirerenContextDataContext made without a connection.
        /// </summary>
        [ApplicationScopedSetting]
        [SpecialSetting(SpecialSetting.ConnectionString)]
        [DefaultSettingValue("Data Source=localhost;Initial Catalog=Pelbenia;Integrated Security=True")]
        public string PelbeniaConnectionString
        {
            get { return (string)this["PelbeniaConnectionString"]; }
        }
    }
}
