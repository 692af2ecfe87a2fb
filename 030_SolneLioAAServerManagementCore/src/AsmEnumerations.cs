/*
 * Enumerations for the server management console and its agents: window tabs, install actions,
 * modification and schedule modes, grouping, sorting, purge settings, SQL authentication and agent
 * service states. Members take default values from 0 upward unless assigned, and many extra names
 * are aliases that reuse an existing value. Some members carry Description attributes that hold
 * display text. Because aliases share a value, Enum.ToString on such a value can return any of the
 * sharing names, so stored or displayed names should not depend on which one appears.
 */
using System.ComponentModel;

namespace SolneLio.AA.Server.Management.Core
{
    public enum AsmMainWindowTabs
    {
        StartPage,
        CollectionAgents,
        EventDefinitions,
        Alerts
    }

    public enum AsmInstallationActionType
    {
        Install,
        Delayed,
        Update,
        None,
        /// <summary>
        /// Skip and None are both 3, and UpdateData and Update are both 2, so a check for one name
        /// also matches its alias.
        /// </summary>
        Skip = None,
        UpdateData = Update,
    }

    public enum AsmInstallAgentOnType
    {
        [Description("None")]
        None,
        [Description("Domain Controller")]
        DomainController,
        [Description("Member Server")]
        MemberServer
    }

    public enum AsmModificationMode
    {
        [Description("None")]
        None,
        [Description("Add")]
        Add,
        [Description("Modify")]
        Update,
        [Description("Delete")]
        Delete,
        /// <summary>
        /// Enabled is 1, the same value as Add.
        /// </summary>
        Enabled = Add
    }

    public enum AsmScheduleMode
    {
        [Description("One Time")]
        OneTime,
        Daily,
        Weekly,
        Monthly
    }


    public enum AsmDomainControllersGroupBy
    {
        Domain,
        Status,
        AgentComputer,
        GroupByDomain = Domain,
        ServiceStatus = Status,
        AgentStatus = Status,
        GroupByAgentStatus = Status,
        Agent = AgentComputer,
        Computer = AgentComputer,
        GroupByAgent = AgentComputer
    }

    public enum AsmSortOrder
    {
        [Description("Ascending")]
        Ascending,
        [Description("Descending")]
        Descending,
        Name = Ascending
    }

    public enum AsmPurgeType
    {
        AlertLog,
        GPOHistory,
        ADBackups,
        EventLog = AlertLog,
        Events = AlertLog,
        Gpo = GPOHistory,
        GpoBackup = GPOHistory,
        ADBackup = ADBackups,
        AdBackup = ADBackups
    }

    public enum AsmPurgeMethod
    {
        Manual,
        Automated,
        // A purge run from the console in batches of 1000 rows. A value of its own, as the purge
        // history stores the method by name.
        Batch
    }

    public enum AsmPurgeLogIncludeMode
    {
        None,
        Include,
        Exclude,
        /// <summary>
        /// IncludeAll and ExcludeAll both equal None (0), so no comparison can tell these three
        /// apart.
        /// </summary>
        IncludeAll = None,
        ExcludeAll = None
    }

    public enum AsmMonthlyScheduleType
    {
        None,
        FirstDay,
        LastDay,
        NotSet = None,
        TheX = None,
        FirstDayOfMonth = FirstDay,
        LastDayOfMonth = LastDay
    }

    public enum AsmSqlAuthenticationType
    {
        None,
        Windows,
        Sql,
        WindowsAuth = Windows,
        SqlAuth = Sql,
        SqlServer = Sql
    }

    public enum AsmUpdateDCAgentMode
    {
        All,
        Selected,
        UpdateAll = All,
        UpdateSelected = Selected
    }

    public enum AsmAgentServiceStatus
    {
        None,
        Activated,
        MannualDeactivated,
        AutomaticDeactivated,
        Disabled,
        NotFound,
        Stopped,
        Running,
        Unknown,
        Paused,
        /// <summary>
        /// These aliases keep the values of the members they name: ManualDeactivated is 2, and
        /// NotInstalled and Uninstalled are both 5.
        /// </summary>
        ManualDeactivated = MannualDeactivated,
        NotInstalled = NotFound,
        Uninstalled = NotFound,
    }

    public enum AsmAgentConfigurationMode
    {
        [Description("None")]
        None,
        [Description("Add")]
        Add,
        [Description("Modify")]
        Modify,
        /// <summary>
        /// SingleAuto is 1, the same value as Add.
        /// </summary>
        SingleAuto = Add
    }

    public enum AsmAgentActivationMode
    {
        [Description("Activate")]
        Activate,
        [Description("Deactivate")]
        Deactivate,
    }
}
