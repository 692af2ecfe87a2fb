namespace SolneLio.Support.Diagnostics.AA.ObjectModel.Properties
{
    /// <summary>
    /// Application settings; the connection string can be changed in the program's .config file.
    /// </summary>
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=.;Initial Catalog=ActiveAdministrator;Integrated Security=True")]
        public string ActiveAdministratorConnectionString
        {
            get
            {
                return ((string)(this["ActiveAdministratorConnectionString"]));
            }
        }
    }
}
