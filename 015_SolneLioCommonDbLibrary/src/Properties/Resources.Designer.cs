namespace SolneLio.Common.DbLibrary.Properties
{
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// A strongly-typed resource class, for looking up localized strings.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("SolneLio.Common.DbLibrary.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static string AssigningPermissionsColon { get { return ResourceManager.GetString("AssigningPermissionsColon", resourceCulture); } }
        internal static string AttachDatabase { get { return ResourceManager.GetString("AttachDatabase", resourceCulture); } }
        internal static string AvailableColon { get { return ResourceManager.GetString("AvailableColon", resourceCulture); } }
        internal static string AvailableSpaceColon { get { return ResourceManager.GetString("AvailableSpaceColon", resourceCulture); } }
        internal static string ChangeSAPassword { get { return ResourceManager.GetString("ChangeSAPassword", resourceCulture); } }
        internal static string ChangeServerLoginMode { get { return ResourceManager.GetString("ChangeServerLoginMode", resourceCulture); } }
        internal static string CheckIndexes { get { return ResourceManager.GetString("CheckIndexes", resourceCulture); } }
        internal static string CheckpointAndTruncateLog { get { return ResourceManager.GetString("CheckpointAndTruncateLog", resourceCulture); } }
        internal static string CleanupDatabaseException { get { return ResourceManager.GetString("CleanupDatabaseException", resourceCulture); } }
        internal static string CouldNotObtainServerObject { get { return ResourceManager.GetString("CouldNotObtainServerObject", resourceCulture); } }
        internal static string CreateDatabaseEvent { get { return ResourceManager.GetString("CreateDatabaseEvent", resourceCulture); } }
        internal static string CreateDatabaseException { get { return ResourceManager.GetString("CreateDatabaseException", resourceCulture); } }
        internal static string CreateDateColon { get { return ResourceManager.GetString("CreateDateColon", resourceCulture); } }
        internal static string CreatingDataAndLogFiles { get { return ResourceManager.GetString("CreatingDataAndLogFiles", resourceCulture); } }
        internal static string CreatingGroupColon { get { return ResourceManager.GetString("CreatingGroupColon", resourceCulture); } }
        internal static string DataFileColon { get { return ResourceManager.GetString("DataFileColon", resourceCulture); } }
        internal static string DataFileColonUC { get { return ResourceManager.GetString("DataFileColonUC", resourceCulture); } }
        internal static string DataSpaceUsedColon { get { return ResourceManager.GetString("DataSpaceUsedColon", resourceCulture); } }
        internal static string DatabaseColonUC { get { return ResourceManager.GetString("DatabaseColonUC", resourceCulture); } }
        internal static string DetachDatabase { get { return ResourceManager.GetString("DetachDatabase", resourceCulture); } }
        internal static string DroppingColon { get { return ResourceManager.GetString("DroppingColon", resourceCulture); } }
        internal static string EventRegistrationError { get { return ResourceManager.GetString("EventRegistrationError", resourceCulture); } }
        internal static string EventRemovalError { get { return ResourceManager.GetString("EventRemovalError", resourceCulture); } }
        internal static string FileGroupColon { get { return ResourceManager.GetString("FileGroupColon", resourceCulture); } }
        internal static string IncreasingDatabaseSizeColon { get { return ResourceManager.GetString("IncreasingDatabaseSizeColon", resourceCulture); } }
        internal static string IndexSpaceUsedColon { get { return ResourceManager.GetString("IndexSpaceUsedColon", resourceCulture); } }
        internal static string InsertingRowsColon { get { return ResourceManager.GetString("InsertingRowsColon", resourceCulture); } }
        internal static string LogFileColon { get { return ResourceManager.GetString("LogFileColon", resourceCulture); } }
        internal static string LogFileColonUC { get { return ResourceManager.GetString("LogFileColonUC", resourceCulture); } }
        internal static string MB { get { return ResourceManager.GetString("MB", resourceCulture); } }
        internal static string NoOpenSQLConnection { get { return ResourceManager.GetString("NoOpenSQLConnection", resourceCulture); } }
        internal static string NoSqlServers { get { return ResourceManager.GetString("NoSqlServers", resourceCulture); } }
        internal static string NumberOfUsersColon { get { return ResourceManager.GetString("NumberOfUsersColon", resourceCulture); } }
        internal static string OwnerColon { get { return ResourceManager.GetString("OwnerColon", resourceCulture); } }
        internal static string PathColon { get { return ResourceManager.GetString("PathColon", resourceCulture); } }
        internal static string PerformConsistencyChecks { get { return ResourceManager.GetString("PerformConsistencyChecks", resourceCulture); } }
        internal static string RebuildIndexes { get { return ResourceManager.GetString("RebuildIndexes", resourceCulture); } }
        internal static string ResetDatabaseSecurity { get { return ResourceManager.GetString("ResetDatabaseSecurity", resourceCulture); } }
        internal static string ResetIdentityColumns { get { return ResourceManager.GetString("ResetIdentityColumns", resourceCulture); } }
        internal static string RetrievingServerConfiguration { get { return ResourceManager.GetString("RetrievingServerConfiguration", resourceCulture); } }
        internal static string RetrievingServerInformation { get { return ResourceManager.GetString("RetrievingServerInformation", resourceCulture); } }
        internal static string RowCountColon { get { return ResourceManager.GetString("RowCountColon", resourceCulture); } }
        internal static string RunningScriptColon { get { return ResourceManager.GetString("RunningScriptColon", resourceCulture); } }
        internal static string SavingConnectionInformation { get { return ResourceManager.GetString("SavingConnectionInformation", resourceCulture); } }
        internal static string SchemaColon { get { return ResourceManager.GetString("SchemaColon", resourceCulture); } }
        internal static string ServerConfigurationColonUC { get { return ResourceManager.GetString("ServerConfigurationColonUC", resourceCulture); } }
        internal static string ServerInformationColonUC { get { return ResourceManager.GetString("ServerInformationColonUC", resourceCulture); } }
        internal static string ShrinkDatabase { get { return ResourceManager.GetString("ShrinkDatabase", resourceCulture); } }
        internal static string SizeColon { get { return ResourceManager.GetString("SizeColon", resourceCulture); } }
        internal static string SkipSystemFunctionColon { get { return ResourceManager.GetString("SkipSystemFunctionColon", resourceCulture); } }
        internal static string SkipSystemProcColon { get { return ResourceManager.GetString("SkipSystemProcColon", resourceCulture); } }
        internal static string SkipSystemTableColon { get { return ResourceManager.GetString("SkipSystemTableColon", resourceCulture); } }
        internal static string SkipSystemViewColon { get { return ResourceManager.GetString("SkipSystemViewColon", resourceCulture); } }
        internal static string StatusColon { get { return ResourceManager.GetString("StatusColon", resourceCulture); } }
        internal static string TableColon { get { return ResourceManager.GetString("TableColon", resourceCulture); } }
        internal static string TableColonUC { get { return ResourceManager.GetString("TableColonUC", resourceCulture); } }
        internal static string UsedSpaceColon { get { return ResourceManager.GetString("UsedSpaceColon", resourceCulture); } }
        internal static string ViewDatabaseStatistics { get { return ResourceManager.GetString("ViewDatabaseStatistics", resourceCulture); } }
    }
}
