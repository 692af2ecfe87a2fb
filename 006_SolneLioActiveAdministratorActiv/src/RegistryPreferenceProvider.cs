using Microsoft.Win32;

namespace SolneLio.Active_Administrator.Active_Templates
{
    /// <summary>
    /// Loads and saves the Preferences used to locate template storage.
    /// </summary>
    internal interface IPreferencesProvider
    {
        /// <summary>
        /// Gets the current Active Templates run-time preferences 
        /// </summary>
        Preferences ObtainPreferences();

        /// <summary>
        /// Stores the specified instance of the preferences class
        /// </summary>
        void StorePreferences(Preferences toStore);
    }

    /// <summary>
    /// Keeps preferences under HKLM. Both factory methods share the storage directory value and the
    /// backup count value, and differ only in the file name.
    /// </summary>
    internal sealed class RegistryPreferencesProvider : IPreferencesProvider
    {
        const string PATH = @"SOFTWARE\Small Wonders Software\Active Administrator\Preferences";
        const string STORAGE = "TemplateDir";

        string m_fileName;
        string m_filesCountEntryName;

        private RegistryPreferencesProvider(string fileName, string filesCountEntryName) 
        {
            m_fileName = fileName;
            m_filesCountEntryName = filesCountEntryName;
        }

        public Preferences ObtainPreferences()
        {
            // When the key is missing it is created, which needs write access to HKLM.
            using (RegistryKey rk =
                   Registry.LocalMachine.OpenSubKey(PATH, false) ??
                   Registry.LocalMachine.CreateSubKey(PATH))
            {
                // When the values are absent, GetValue returns null. The count then keeps its default, and
                // StoragePath stays null. A count stored as anything other than a DWORD fails
                // the cast.
                object count = rk.GetValue(m_filesCountEntryName);
                Preferences prefs = new Preferences(m_fileName)
                {
                    StoragePath = (string) rk.GetValue(STORAGE)
                };
                if (count != null)
                    prefs.BackupFilesCount = (int) count;
                return prefs;
            }
        }

        public void StorePreferences(Preferences toStore)
        {
            using (RegistryKey rk =
                   Registry.LocalMachine.OpenSubKey(PATH, true) ??
                   Registry.LocalMachine.CreateSubKey(PATH))
            {
                // SetValue throws on a null value, so StoragePath must be set before storing.
                rk.SetValue(STORAGE, toStore.StoragePath);
                rk.SetValue(m_filesCountEntryName, toStore.BackupFilesCount);
            }
        }

        internal static RegistryPreferencesProvider GetActiveTemplatesPreferencesProvider()
        {
            return new RegistryPreferencesProvider("ActiveTemplates.xml","TemplateBackupCount");
        }

        internal static RegistryPreferencesProvider GetAppliedPathsPreferencesProvider()
        {
            return new RegistryPreferencesProvider("ActiveTemplatesApplied.xml", "TemplateBackupCount");
        }
    }
}
