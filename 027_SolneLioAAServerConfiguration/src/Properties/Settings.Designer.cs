namespace SolneLio.AA.Server.Configuration.Properties
{
    /// <summary>
    /// Application settings: the download links the database page offers for SQL Server Express.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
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
        [global::System.Configuration.DefaultSettingValueAttribute("http://www.vendor.example/idsdownloadlinks/sql2005sp3.aspx")]
        public string Sql2005DownloadLink
        {
            get
            {
                return ((string)(this["Sql2005DownloadLink"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://www.vendor.example/idsdownloadlinks/sqlexpress2008.aspx")]
        public string Sql2008DownloadLink
        {
            get
            {
                return ((string)(this["Sql2008DownloadLink"]));
            }
        }
    }
}
