namespace SolneLio.Common.DbLibrary.Helper_Classes
{
    using System.Configuration;
    using Microsoft.Win32;

    /// <summary>
    /// The "applicationSettings" element of a wizard configuration file: product name, where the
    /// connection is saved, default sizes and which pages and dialogs the wizard shows.
    /// </summary>
    public class ApplicationSettings : ConfigurationElement
    {
        [ConfigurationProperty("product", DefaultValue = "")]
        public string Product
        {
            get { return (string)this["product"]; }
        }

        [ConfigurationProperty("databaseRegistryHive", DefaultValue = RegistryHive.LocalMachine)]
        public RegistryHive DatabaseRegistryHive
        {
            get { return (RegistryHive)this["databaseRegistryHive"]; }
        }

        [ConfigurationProperty("databaseRegistryKey", DefaultValue = "")]
        public string DatabaseRegistryKey
        {
            get { return (string)this["databaseRegistryKey"]; }
        }

        /// <summary>
        /// Distinguished name of the container that receives domain groups.
        /// </summary>
        [ConfigurationProperty("adGroupContainer", DefaultValue = "")]
        public string ADGroupContainer
        {
            get { return (string)this["adGroupContainer"]; }
        }

        /// <summary>
        /// Initial data file size in MB.
        /// </summary>
        [ConfigurationProperty("defaultDataFileSize", DefaultValue = "50")]
        public string DefaultDataFileSize
        {
            get { return (string)this["defaultDataFileSize"]; }
        }

        /// <summary>
        /// Initial log file size in MB.
        /// </summary>
        [ConfigurationProperty("defaultLogFileSize", DefaultValue = "10")]
        public string DefaultLogFileSize
        {
            get { return (string)this["defaultLogFileSize"]; }
        }

        [ConfigurationProperty("showShrinkSettingsWizardPage", DefaultValue = true)]
        public bool ShowShrinkSettingsWizardPage
        {
            get { return (bool)this["showShrinkSettingsWizardPage"]; }
        }

        [ConfigurationProperty("smoResultsDialogEnabled", DefaultValue = true)]
        public bool SMOResultsDialogEnabled
        {
            get { return (bool)this["smoResultsDialogEnabled"]; }
        }
    }
}
