/*
 * Holds string constants that name toolbar, menu, popup and start-page actions, loosely grouped
 * into general commands, template actions, start-page entries and directory-object actions. Each
 * value is a C# const, so the compiler copies it into any code that uses it, and a changed value
 * takes effect there only after that code is rebuilt. Values mix spaced phrases, camel-case words
 * and short verbs, and some keys share a value, so the string, not the constant's name, identifies
 * an action.
 */
namespace SolneLio.Active_Administrator.Common
{
    /// <summary>
    /// A struct with only const members: constants are read through the type name, and an instance
    /// carries no data.
    /// </summary>
    public struct ToolbarKeys
    {
        /// <summary>
        /// The value "PopupReports" differs from the constant's name, so anything matching on text
        /// must use the value.
        /// </summary>
        public const string GPOReports = "PopupReports";
        public const string GPOSettings = "GPOSettings";
        public const string GPORegistryKeys = "GPORegistryKeys";
        public const string GPOModelingSettings = "GPOModelingSettings";
        public const string About = "About";
        public const string Add = "Add";
        /// <summary>
        /// Multi-word values in this group, such as "Add Link", keep their spaces; a matching
        /// string must agree in spaces and case, as .NET string equality is ordinal by default.
        /// </summary>
        public const string AddLink = "Add Link";
        public const string AddDelegation = "Add Delegation";
        public const string Browse = "Browse";
        public const string ChangeCurrentDomain = "Change Current Domain";
        public const string ChangeCurrentDomainController = "Change Current Domain Controller";
        public const string ChangeCurrentServer = "Change Current Server";
        public const string CheckActiveTemplatesInBackground = "Check Active Templates In Background";
        public const string Checkin = "Checkin";
        public const string Checkout = "Checkout";
        public const string Compare = "Compare";
        public const string ContainerProperties = "Container Properties";
        public const string Domains = "Domains";
        public const string Edit = "Edit";
        public const string Execute = "Execute";
        public const string Exit = "Exit";
        public const string Explore = "Explore";
        public const string GotoAccount = "Goto Account";
        public const string GotoContainer = "Goto Container";
        public const string HelpContents = "Help Contents";
        public const string ManageDCs = "Manage DCs";
        public const string Modify = "Modify";
        public const string Publish = "Publish";
        public const string Remove = "Remove";
        public const string RemoveDelegation = "Remove Delegation";
        public const string RemoveLink = "Remove Link";
        public const string ReportSelector = "Report Selector";
        public const string RunReport = "Run Report";
        public const string SetTemporaryActiveDirectoryLocation = "Set Temporary Active Directory Location";

        public const string UndoCheckout = "Undo Checkout";

        //this is the one menu item that's not actually a menu item...it's used to say that we want to call the StartPage.
        public const string StartPage = "StartPage";



        /*****TEMPLATE RELATED ACTIONS******/
        public const string ChangeATLocation = "ChangeActiveTemplatesLocation";
        /// <summary>
        /// Template keys use camel-case values without spaces, e.g. "NewTemplate", though
        /// ChangeATLocation's value spells out "ChangeActiveTemplatesLocation" rather than its
        /// abbreviated name.
        /// </summary>
        public const string NewTemplate = "NewTemplate";
        public const string ModifyTemplate = "ModifyTemplate";
        public const string ModifyTemplatePermissions = "ModifyTemplatePermissions";
        public const string DeleteTemplates = "DeleteTemplates";
        public const string RefreshList = "RefreshList";
        public const string ReportSummary = "ReportSummary";
        
        /// <summary>
        /// ReportDelegations, ReportDelegatedPermissions and
        /// ReportActiveTemplatesDelegatedPermissions hold three distinct values, so each names a
        /// separate action despite the similar names.
        /// </summary>
        public const string ReportDelegations = "ReportDelegations";

        public const string ImportTemplateList = "ImportTemplateList";
        public const string ExportTemplateList = "ExportTemplateList";

        public const string TemplatePermissionsPopupMenu = "TemplatePermissionsPopupMenu";
        public const string DelegationMenu = "DelegationMenu";
        /// <summary>
        /// ModifyPermissions has the value "Modify", the same as Modify above, so the two constants
        /// cannot be told apart by their string.
        /// </summary>
        public const string ModifyPermissions = "Modify";
        /// <summary>
        /// The value is "Defaults"; the constant's name does not appear in it.
        /// </summary>
        public const string DefaultPermisions = "Defaults";
        /// <summary>
        /// Shares the value "Delete" with the Delete key among the directory-object actions below.
        /// </summary>
        public const string DeletePermission = "Delete";
        public const string AccountProperties = "Account Properties";
        /// <summary>
        /// The two filter keys use spaced values, like the general commands rather than the
        /// camel-case template keys.
        /// </summary>
        public const string FilterInherited = "Filter Inherited";
        public const string FilterDefaults = "Filter Defaults";
        public const string CreateActiveTemplate = "Create Active Template";
        public const string ViewPermissions = "View Permissions";
        public const string RepairSelectedTemplates = "Repair Selected Templates";

        /*****END TEMPLATE RELATED ACTIONS******/

        // Starter page.
        public const string ConnectToDomainController = "ConnectToDomainController";
        /// <summary>
        /// The start-page keys use camel-case values that match their constant names exactly.
        /// </summary>
        public const string BackupSecurity = "BackupSecurity";
        public const string RestoreSecurity = "RestoreSecurity";
        public const string ActiveTemplates = "ActiveTemplates";
        public const string DelegateControl = "DelegateControl";
        public const string ManageDelegatedTemplates = "ManageDelegatedTemplates";
        public const string RepairAllBrokenTemplates = "RepairAllBrokenTemplates";
        public const string CreateTemplate = "CreateTemplate";
        public const string ReportActiveTemplatesDelegatedPermissions = "ReportActiveTemplatesDelegatedPermissions";

        public const string SetToDefaultPermissions = "SetToDefaultPermissions";
        /// <summary>
        /// From Move on, keys name directory-object actions; their values equal their constant
        /// names, except where noted.
        /// </summary>
        public const string Move = "Move";
        public const string Find = "Find";
        public const string FindPermissions = "FindPermissions";
        public const string Search = "Search";
        public const string AddToGroup = "AddToGroup";
        public const string ResetPassword = "ResetPassword";
        public const string Manage = "Manage";
        public const string ReplicateNow = "ReplicateNow";
        public const string New = "New";
        public const string Computer = "Computer";
        public const string Contact = "Contact";
        public const string OrganizationalUnit = "OrganizationalUnit";
        public const string Group = "Group";
        public const string Printer = "Printer";
        public const string SharedFolder = "SharedFolder";
        public const string User = "User";
        public const string UserCopyFrom = "UserCopyFrom";
        public const string View = "View";
        public const string AllUsers = "AllUsers";
        public const string AllGroups = "AllGroups";
        public const string AllOrganizationalUnits = "AllOrganizationalUnits";
        public const string AllComputers = "AllComputers";
        public const string Reports = "Reports";
        public const string ObjectClassSummary = "ObjectClassSummary";
        public const string ReportDelegatedPermissions = "ReportDelegatedPermissions";
        /// <summary>
        /// Same value as DeletePermission above, so code that matches on text treats both as one
        /// key.
        /// </summary>
        public const string Delete = "Delete";
        public const string Rename = "Rename";
        public const string Refresh = "Refresh";
        public const string Properties = "Properties";
        public const string EnableComputer = "EnableComputer";
        public const string DisableComputer = "DisableComputer";
        public const string EnableUser = "EnableUser";
        public const string DisableUser = "DisableUser";
        public const string ResetComputer = "ResetComputer";
        public const string Rollback = "Rollback";
        public const string SaveComments = "SaveComments";
        public const string Report = "Report";
        public const string ShowChanges = "ShowChanges";
        /// <summary>
        /// The value spells "GPO" in capitals while the name uses "Gpo"; ordinal comparison is
        /// case-sensitive, so the value must be used exactly as written.
        /// </summary>
        public const string ReportOfflineGpoSettings = "ReportOfflineGPOSettings";
        public const string ReportCompareOfflineGPOtoLiveGPO = "ReportCompareOfflineGPOtoLiveGPO";
    }
}
