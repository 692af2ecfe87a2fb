namespace SolneLio.Common.DbLibrary.Helper_Classes
{
    using Microsoft.Win32;
    using SolneLio.Common.DbLibrary.Services;

    /// <summary>
    /// Settings of a new database: its files, the security groups to create and the registry key
    /// that receives the connection. Empty file names give the server's default names.
    /// </summary>
    public class CreateDatabaseParams
    {
        #region Members

        private bool _overrideDefaultPaths;
        private string _dataFileName = "";
        private string _dataFilePath = "";
        private double _dataFileSize;
        private string _logFileName = "";
        private string _logFilePath = "";
        private double _logFileSize;
        private bool _createGroups;
        private DirectoryServices.GroupType _groupType = DirectoryServices.GroupType.Local;
        private string _groupContainer = "";
        private RegistryHive _databaseRegistryHive = RegistryHive.LocalMachine;
        private string _databaseRegistryKey = "";

        #endregion

        #region Properties
        public bool OverrideDefaultPaths
        {
            get { return _overrideDefaultPaths; }
            set { _overrideDefaultPaths = value; }
        }

        public string DataFileName
        {
            get { return _dataFileName; }
            set { _dataFileName = value; }
        }

        public string DataFilePath
        {
            get { return _dataFilePath; }
            set { _dataFilePath = value; }
        }

        public double DataFileSize
        {
            get { return _dataFileSize; }
            set { _dataFileSize = value; }
        }

        public string LogFileName
        {
            get { return _logFileName; }
            set { _logFileName = value; }
        }

        public string LogFilePath
        {
            get { return _logFilePath; }
            set { _logFilePath = value; }
        }

        public double LogFileSize
        {
            get { return _logFileSize; }
            set { _logFileSize = value; }
        }

        public bool CreateGroups
        {
            get { return _createGroups; }
            set { _createGroups = value; }
        }

        public DirectoryServices.GroupType GroupType
        {
            get { return _groupType; }
            set { _groupType = value; }
        }

        public string GroupContainer
        {
            get { return _groupContainer; }
            set { _groupContainer = value; }
        }

        public RegistryHive DatabaseRegistryHive
        {
            get { return _databaseRegistryHive; }
            set { _databaseRegistryHive = value; }
        }

        public string DatabaseRegistryKey
        {
            get { return _databaseRegistryKey; }
            set { _databaseRegistryKey = value; }
        }
        #endregion
    }
}
