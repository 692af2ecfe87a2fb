namespace SolneLio.Common.DbWizard.Properties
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
                    resourceMan = new ResourceManager("SolneLio.Common.DbWizard.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static string AttachDatabase { get { return ResourceManager.GetString("AttachDatabase", resourceCulture); } }
        internal static string AttachDatabaseDesc { get { return ResourceManager.GetString("AttachDatabaseDesc", resourceCulture); } }
        internal static string AttachDatabase_FinishSummary { get { return ResourceManager.GetString("AttachDatabase_FinishSummary", resourceCulture); } }
        internal static string ChangeServerSecurityMode { get { return ResourceManager.GetString("ChangeServerSecurityMode", resourceCulture); } }
        internal static string ChangeServerSecurityModeDesc { get { return ResourceManager.GetString("ChangeServerSecurityModeDesc", resourceCulture); } }
        internal static string ChangeServerSecurityMode_FinishSummary { get { return ResourceManager.GetString("ChangeServerSecurityMode_FinishSummary", resourceCulture); } }
        internal static string CheckPointAndTruncateLog { get { return ResourceManager.GetString("CheckPointAndTruncateLog", resourceCulture); } }
        internal static string CheckPointAndTruncateLogDesc { get { return ResourceManager.GetString("CheckPointAndTruncateLogDesc", resourceCulture); } }
        internal static string CheckPointAndTruncateLog_FinishSummary { get { return ResourceManager.GetString("CheckPointAndTruncateLog_FinishSummary", resourceCulture); } }
        internal static string ClickFinishToComplete { get { return ResourceManager.GetString("ClickFinishToComplete", resourceCulture); } }
        internal static string CreateNewDatabase { get { return ResourceManager.GetString("CreateNewDatabase", resourceCulture); } }
        internal static string CreateNewDatabaseDesc { get { return ResourceManager.GetString("CreateNewDatabaseDesc", resourceCulture); } }
        internal static string CreateNewDatabase_FinishSummary { get { return ResourceManager.GetString("CreateNewDatabase_FinishSummary", resourceCulture); } }
        internal static string CurrentOperationCancelled { get { return ResourceManager.GetString("CurrentOperationCancelled", resourceCulture); } }
        internal static string DataFilePathIllegalError { get { return ResourceManager.GetString("DataFilePathIllegalError", resourceCulture); } }
        internal static string DatabaseMaintenanceWizard { get { return ResourceManager.GetString("DatabaseMaintenanceWizard", resourceCulture); } }
        internal static string DatabaseNameMissingError { get { return ResourceManager.GetString("DatabaseNameMissingError", resourceCulture); } }
        internal static string DatabaseSizeError { get { return ResourceManager.GetString("DatabaseSizeError", resourceCulture); } }
        internal static string DetachDatabase { get { return ResourceManager.GetString("DetachDatabase", resourceCulture); } }
        internal static string DetachDatabaseDesc { get { return ResourceManager.GetString("DetachDatabaseDesc", resourceCulture); } }
        internal static string DetachDatabase_FinishSummary { get { return ResourceManager.GetString("DetachDatabase_FinishSummary", resourceCulture); } }
        internal static string EnterDatabaseSettings { get { return ResourceManager.GetString("EnterDatabaseSettings", resourceCulture); } }
        internal static string EnterDatabaseSettingsHelp { get { return ResourceManager.GetString("EnterDatabaseSettingsHelp", resourceCulture); } }
        internal static string EnterDatabaseSize { get { return ResourceManager.GetString("EnterDatabaseSize", resourceCulture); } }
        internal static string EnterDatabaseSizeHelp { get { return ResourceManager.GetString("EnterDatabaseSizeHelp", resourceCulture); } }
        internal static string EnterSAPassword { get { return ResourceManager.GetString("EnterSAPassword", resourceCulture); } }
        internal static string EnterSAPasswordHelp { get { return ResourceManager.GetString("EnterSAPasswordHelp", resourceCulture); } }
        internal static string EnterSecurityMode { get { return ResourceManager.GetString("EnterSecurityMode", resourceCulture); } }
        internal static string EnterSecurityModeHelp { get { return ResourceManager.GetString("EnterSecurityModeHelp", resourceCulture); } }
        internal static string EnterShrinkSettings { get { return ResourceManager.GetString("EnterShrinkSettings", resourceCulture); } }
        internal static string EnterShrinkSettingsHelp { get { return ResourceManager.GetString("EnterShrinkSettingsHelp", resourceCulture); } }
        internal static string EstablishConnection { get { return ResourceManager.GetString("EstablishConnection", resourceCulture); } }
        internal static string EstablishConnectionHelp { get { return ResourceManager.GetString("EstablishConnectionHelp", resourceCulture); } }
        internal static string IncreaseDatabaseSize { get { return ResourceManager.GetString("IncreaseDatabaseSize", resourceCulture); } }
        internal static string IncreaseDatabaseSizeDesc { get { return ResourceManager.GetString("IncreaseDatabaseSizeDesc", resourceCulture); } }
        internal static string IncreaseDatabaseSize_FinishSummary { get { return ResourceManager.GetString("IncreaseDatabaseSize_FinishSummary", resourceCulture); } }
        internal static string InitialSizeError { get { return ResourceManager.GetString("InitialSizeError", resourceCulture); } }
        internal static string LogFilePathIllegalError { get { return ResourceManager.GetString("LogFilePathIllegalError", resourceCulture); } }
        internal static string MainMenu { get { return ResourceManager.GetString("MainMenu", resourceCulture); } }
        internal static string MainMenuHelp { get { return ResourceManager.GetString("MainMenuHelp", resourceCulture); } }
        internal static string NoFileSelectedError { get { return ResourceManager.GetString("NoFileSelectedError", resourceCulture); } }
        internal static string OperationCompleteViewDetails { get { return ResourceManager.GetString("OperationCompleteViewDetails", resourceCulture); } }
        internal static string OperationCompletedSuccessfully { get { return ResourceManager.GetString("OperationCompletedSuccessfully", resourceCulture); } }
        internal static string PasswordsDoNotMatchError { get { return ResourceManager.GetString("PasswordsDoNotMatchError", resourceCulture); } }
        internal static string PerformDatabaseMaintenance { get { return ResourceManager.GetString("PerformDatabaseMaintenance", resourceCulture); } }
        internal static string PerformDatabaseMaintenanceDesc { get { return ResourceManager.GetString("PerformDatabaseMaintenanceDesc", resourceCulture); } }
        internal static string PerformDatabaseMaintenance_FinishSummary { get { return ResourceManager.GetString("PerformDatabaseMaintenance_FinishSummary", resourceCulture); } }
        internal static string PromptToCreateDirectory { get { return ResourceManager.GetString("PromptToCreateDirectory", resourceCulture); } }
        internal static string RemoveExistingDatabase { get { return ResourceManager.GetString("RemoveExistingDatabase", resourceCulture); } }
        internal static string RemoveExistingDatabaseDesc { get { return ResourceManager.GetString("RemoveExistingDatabaseDesc", resourceCulture); } }
        internal static string RemoveExistingDatabase_FinishSummary { get { return ResourceManager.GetString("RemoveExistingDatabase_FinishSummary", resourceCulture); } }
        internal static string ResetDatabaseSecurity { get { return ResourceManager.GetString("ResetDatabaseSecurity", resourceCulture); } }
        internal static string ResetDatabaseSecurityDesc { get { return ResourceManager.GetString("ResetDatabaseSecurityDesc", resourceCulture); } }
        internal static string ResetDatabaseSecurity_FinishSummary { get { return ResourceManager.GetString("ResetDatabaseSecurity_FinishSummary", resourceCulture); } }
        internal static string RunSQLScript { get { return ResourceManager.GetString("RunSQLScript", resourceCulture); } }
        internal static string RunSQLScriptHelp { get { return ResourceManager.GetString("RunSQLScriptHelp", resourceCulture); } }
        internal static string RunSQLScript_FinishSummary { get { return ResourceManager.GetString("RunSQLScript_FinishSummary", resourceCulture); } }
        internal static string SaveConnectionInformation { get { return ResourceManager.GetString("SaveConnectionInformation", resourceCulture); } }
        internal static string SaveConnectionInformationDesc { get { return ResourceManager.GetString("SaveConnectionInformationDesc", resourceCulture); } }
        internal static string SaveConnectionInformation_FinishSummary { get { return ResourceManager.GetString("SaveConnectionInformation_FinishSummary", resourceCulture); } }
        internal static string SelectFile { get { return ResourceManager.GetString("SelectFile", resourceCulture); } }
        internal static string SelectFileHelp { get { return ResourceManager.GetString("SelectFileHelp", resourceCulture); } }
        internal static string SelectMaintenanceOptions { get { return ResourceManager.GetString("SelectMaintenanceOptions", resourceCulture); } }
        internal static string SelectMaintenanceOptionsHelp { get { return ResourceManager.GetString("SelectMaintenanceOptionsHelp", resourceCulture); } }
        internal static string ServerNameMissingError { get { return ResourceManager.GetString("ServerNameMissingError", resourceCulture); } }
        internal static string SetSAPassword { get { return ResourceManager.GetString("SetSAPassword", resourceCulture); } }
        internal static string SetSAPasswordDesc { get { return ResourceManager.GetString("SetSAPasswordDesc", resourceCulture); } }
        internal static string SetSAPassword_FinishSummary { get { return ResourceManager.GetString("SetSAPassword_FinishSummary", resourceCulture); } }
        internal static string ShrinkDatabaseSize { get { return ResourceManager.GetString("ShrinkDatabaseSize", resourceCulture); } }
        internal static string ShrinkDatabaseSizeHelp { get { return ResourceManager.GetString("ShrinkDatabaseSizeHelp", resourceCulture); } }
        internal static string ShrinkDatabaseSize_FinishSummary { get { return ResourceManager.GetString("ShrinkDatabaseSize_FinishSummary", resourceCulture); } }
        internal static string UserNameMissingError { get { return ResourceManager.GetString("UserNameMissingError", resourceCulture); } }
        internal static string ViewDatabaseStatistics { get { return ResourceManager.GetString("ViewDatabaseStatistics", resourceCulture); } }
        internal static string ViewDatabaseStatisticsHelp { get { return ResourceManager.GetString("ViewDatabaseStatisticsHelp", resourceCulture); } }
        internal static string ViewDatabaseStatistics_FinishSummary { get { return ResourceManager.GetString("ViewDatabaseStatistics_FinishSummary", resourceCulture); } }
        internal static string WelcomeText { get { return ResourceManager.GetString("WelcomeText", resourceCulture); } }
        internal static string WelcomeTitle { get { return ResourceManager.GetString("WelcomeTitle", resourceCulture); } }
    }
}
