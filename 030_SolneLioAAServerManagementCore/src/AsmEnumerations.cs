using System.ComponentModel;

namespace SolneLio.AA.Server.Management.Core
{
    /// <summary>
    /// Tabs of the main window, in display order.
    /// </summary>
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
    }

    /// <summary>
    /// The Description text is shown in the user interface, while the member name is what code
    /// compares.
    /// </summary>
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
        /// <summary>
        /// The Update member is displayed as "Modify", so the text users see differs from the
        /// member name.
        /// </summary>
        [Description("Modify")]
        Update,
        [Description("Delete")]
        Delete
    }

    /// <summary>
    /// Members without a Description attribute have no separate display text.
    /// </summary>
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
        AgentComputer
    }

    public enum AsmSortOrder
    {
        [Description("Ascending")]
        Ascending,
        [Description("Descending")]
        Descending
    }

    public enum AsmPurgeType
    {
        AlertLog,
        GPOHistory,
        ADBackups
    }

    public enum AsmPurgeMethod
    {
        Manual,
        Automated
    }

    public enum AsmPurgeLogIncludeMode
    {
        None,
        Include,
        Exclude
    }

    /// <summary>
    /// Used with monthly schedules to pick the first or last day of the month, while None means
    /// neither is chosen.
    /// </summary>
    public enum AsmMonthlyScheduleType
    {
        None,
        FirstDay,
        LastDay
    }

    public enum AsmSqlAuthenticationType
    {
        None,
        Windows,
        Sql
    }

    public enum AsmUpdateDCAgentMode
    {
        All,
        Selected
    }

    /// <summary>
    /// Values are numbered in declaration order, so inserting a member changes the numeric value of
    /// every member after it.
    /// </summary>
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
    }

    public enum AsmAgentConfigurationMode
    {
        [Description("None")]
        None,
        [Description("Add")]
        Add,
        [Description("Modify")]
        Modify
    }

    public enum AsmAgentActivationMode
    {
        [Description("Activate")]
        Activate,
        [Description("Deactivate")]
        Deactivate,
    }
}
