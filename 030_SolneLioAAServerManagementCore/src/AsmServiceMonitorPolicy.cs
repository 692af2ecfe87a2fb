/*
 * Loads a named service monitor policy from the database into editable properties, inserting a
 * default row when no row matches, and writes changes back on Save. Save copies every property
 * onto the stored row, rebuilds its email address rows and commits. It then sets Windows service
 * recovery to follow the policy: services the policy monitors get restart actions, and the others
 * have their actions cleared. In the same pass, recovery of the audit agent service is enabled or
 * disabled on computers listed by AsmComputer. Mail priorities are stored as strings and converted
 * to and from MailPriority when loading and saving.
 */
using System;
using System.Linq;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Collections.Generic;
using System.ServiceProcess;
using System.DirectoryServices;
using SolneLio.AA.Server.DataContext;
using SolneLio.Common.CoreServices;
using SolneLio.AA.Server.Configuration;
using System.Net.Mail;
using SolneLio.AA.Server.Management.Core.Utilities;

namespace SolneLio.AA.Server.Management.Core
{
	/// <summary>
	/// An instance holds meaningful values only after a constructor has loaded it. Save looks the
	/// row up again by Name, so changing Name before Save either targets another stored policy or
	/// throws.
	/// </summary>
	public class  AsmServiceMonitorPolicy
	{
    /// <summary>
    /// These names are matched, ignoring case, against the services installed on the local machine
    /// by ServiceExist, and are then passed to CService with the local machine name.
    /// </summary>
    private const string BACKUP_SERVICE_NAME = "ADBkpSvc";
    private const string GPO_SERVICE_NAME = "SWGPOSvc";
    private const string NOTIFICATIONS_SERVICE_NAME = "AANotificationService";
    private const string AT_SERVICE_NAME = "SWATRepSvc";
    private const string MAINT_SERVICE_NAME = "AAMaintService";

    #region Constructor(s)
    public AsmServiceMonitorPolicy()
    {
      // The list must exist before loading because DoLoadPolicy appends the stored addresses to it
      // rather than assigning a new list.
      this.EmailAddresses = new List<AsmServiceMonitorPolicyEmailAddress>();

      DoLoadPolicy("Default");
    }

    /// <summary>
    /// Loads the row whose Name equals policyName exactly; if none exists, a default row is
    /// inserted first.
    /// </summary>
    public AsmServiceMonitorPolicy(string policyName)
    {
      this.EmailAddresses = new List<AsmServiceMonitorPolicyEmailAddress>();

      DoLoadPolicy(policyName);
    }
    #endregion

    #region Public Properties
    public Guid PolicyID { get; set; }
    public string Name { get; set; }
    public bool Enabled { get; set; }
    public int EventThreshold { get; set; }
    public bool SendDetails { get; set; }
    public bool SingleNotification { get; set; }
    public int NotificationFrequency { get; set; }
    /// <summary>
    /// Each Monitor flag is combined with Enabled in DoSaveRecoverySettings to choose between
    /// setting restart recovery and clearing it for one service.
    /// </summary>
    public bool MonitorObjectLevelBackupService { get; set; }
    public bool MonitorActiveTemplatesService { get; set; }
    public bool MonitorGPOHistoryService { get; set; }
    public bool MonitorNotificationService { get; set; }
    public bool MonitorAuditAgentService { get; set; }
    /// <summary>
    /// Save rebuilds the stored address rows from this list. Only the EmailAddress text of each
    /// entry is kept, and every row gets a fresh EmailAddressID.
    /// </summary>
    public List<AsmServiceMonitorPolicyEmailAddress> EmailAddresses { get; set; }
    public string ServiceStoppedSubject { get; set; }
    /// <summary>
    /// Each priority is written as the enum name through ToString and parsed back with
    /// AsmUtility.ParseMailPriority when loading.
    /// </summary>
    public MailPriority ServiceStoppedPriority { get; set; }
    public string ServiceStartedSubject { get; set; }
    public MailPriority ServiceStartedPriority { get; set; }
    public string AuditAgentStoppedSubject { get; set; }
    public MailPriority AuditAgentStoppedPriority { get; set; }
    public string AuditAgentStartedSubject { get; set; }
    public MailPriority AuditAgentStartedPriority { get; set; }
    public string AuditAgentBehindSubject { get; set; }
    public MailPriority AuditAgentBehindPriority { get; set; }
    /// <summary>
    /// Maps to the stored column CheckAgentDBConnection, whose name differs from this property's
    /// name.
    /// </summary>
    public bool CheckAuditAgentDBConnection { get; set; }
    public bool MonitorAdvancedAuditAgentService { get; set; }
    #endregion

    #region Public Methods
    public void Save()
    {
      // When the args report Handled, the method returns before opening the database, so nothing
      // is written and no recovery settings change.
      var e = new AsmServiceMonitorPolicyEventArgs(this);
      if (e.Handled)
        return;

      using(var c = new AsmServiceMonitorPolicyDataContext(AsmDataConnectionString.ConnectionString))
      {
        // The row is matched by Name, not PolicyID. A name with no stored row throws
        // InvalidOperationException before any field is copied or written.
        var p = (c.ServiceMonitorPolicies.Where(po => po.Name == this.Name).FirstOrDefault<ServiceMonitorPolicy>());

        if (p == null)
          throw new System.InvalidOperationException(string.Format("Service Monitor policy '{0}' was not found.", this.Name));

        p.Enabled = this.Enabled;
        p.EventThreshold = this.EventThreshold;
        p.SendDetails = this.SendDetails;
        p.SingleNotification = this.SingleNotification;
        p.NotificationFrequency = this.NotificationFrequency;
        p.MonitorObjectLevelBackupService = this.MonitorObjectLevelBackupService;
        p.MonitorActiveTemplatesService = this.MonitorActiveTemplatesService;
        p.MonitorGPOHistoryService = this.MonitorGPOHistoryService;
        p.MonitorNotificationService = this.MonitorNotificationService;
        p.MonitorAuditAgentService = this.MonitorAuditAgentService;
        p.ServiceStoppedSubject = this.ServiceStoppedSubject;
        // Priority enums are stored as names such as Normal, the same form that the inserted
        // defaults in DoLoadPolicy use.
        p.ServiceStoppedPriority = ServiceStoppedPriority.ToString();
        p.ServiceStartedSubject = this.ServiceStartedSubject;
        p.ServiceStartedPriority = ServiceStartedPriority.ToString();
        p.AuditAgentStoppedSubject = AuditAgentStoppedSubject;
        p.AuditAgentStoppedPriority = AuditAgentStoppedPriority.ToString();
        p.AuditAgentStartedSubject = AuditAgentStartedSubject;
        p.AuditAgentStartedPriority = AuditAgentStartedPriority.ToString();
        p.AuditAgentBehindSubject = AuditAgentBehindSubject;
        p.AuditAgentBehindPriority = AuditAgentBehindPriority.ToString();
        p.CheckAgentDBConnection = CheckAuditAgentDBConnection;
        p.MonitorAdvancedAuditAgentService = MonitorAdvancedAuditAgentService;

        // delete and re-add email addresses
        p.EmailAddresses.Clear();
        // Clearing the row's collection and adding new rows replaces the whole stored set rather
        // than matching entries one by one.
        foreach (var ea in this.EmailAddresses)
        {
          // New rows take this instance's PolicyID and link to p, so they attach to the loaded
          // row. Ids held by the in-memory entries are not used, and duplicate addresses in the
          // list become duplicate rows.
          p.EmailAddresses.Add(new ServiceMonitorPolicyEmailAddress() { PolicyID = this.PolicyID, EmailAddressID = Guid.NewGuid(), EmailAddress = ea.EmailAddress, ServiceMonitorPolicy = p });
        }

        // The database commit happens before any service is reconfigured, so if a recovery update
        // fails, the saved policy stays committed.
        c.SubmitChanges();
        // Reads only the properties of this instance, so it reflects the values just saved.
        DoSaveRecoverySettings();
      }
    }
    #endregion

    #region Private Methods

    /// <summary>
    /// Each of the four local services gets restart recovery only when both its flag and Enabled
    /// are true. A disabled policy therefore clears recovery on all four. Example: Enabled true and
    /// MonitorGPOHistoryService false leads to RemoveGPOHistoryServiceRecovery.
    /// </summary>
    private void DoSaveRecoverySettings()
    {
      if (this.MonitorActiveTemplatesService && this.Enabled)
        SetActiveTemplateRepairRecovery();
      else
        RemoveActiveTemplateRepairRecovery();

      if (this.MonitorGPOHistoryService && this.Enabled)
        SetGPOHistoryServiceRecovery();
      else
        RemoveGPOHistoryServiceRecovery();

      if (this.MonitorNotificationService && this.Enabled)
        SetNotificationServiceRecovery();
      else
        RemoveNotificationServiceRecovery();

      if (this.MonitorObjectLevelBackupService && this.Enabled)
        SetBackupServiceRecovery();
      else
        RemoveBackupServiceRecovery();

      // The maintenance service is handled regardless of policy flags; only the configuration
      // check inside SetMaintenanceServiceRecovery can skip it.
      SetMaintenanceServiceRecovery();

      // Audit agents on other computers are handled last, after the local services are done.
      DoUpdateAuditAgents();
    }

    /// <summary>
    /// Fetches all computers from AsmComputer. For each computer flagged with
    /// AuditAgentMonitoringEnabled, it enables or disables recovery of the SLAgentSvc service on
    /// that computer's AuditAgentComputerName, depending on MonitorAuditAgentService together with
    /// Enabled.
    /// </summary>
    private void DoUpdateAuditAgents()
    {
      var collComputers = AsmComputer.GetComputers();

      if (this.MonitorAuditAgentService && this.Enabled)
      {
        var qryEnabled = collComputers.Where(o => o.AuditAgentMonitoringEnabled == true);

        foreach (var comp in qryEnabled)
        {
          AsmComputer.EnableAuditAgentRecovery(comp.AuditAgentComputerName, "SLAgentSvc");
        }
      }
      else
      {
        // Uses the same filter as the enabling branch, so computers without
        // AuditAgentMonitoringEnabled are left untouched in both cases.
        var qryDisabled = collComputers.Where(o => o.AuditAgentMonitoringEnabled == true);

        foreach (var comp in qryDisabled)
        {
          AsmComputer.DisableAuditAgentRecovery(comp.AuditAgentComputerName, "SLAgentSvc");
        }
      }
    }

    /// <summary>
    /// Reads one policy row by exact Name and copies its columns, along with its email addresses,
    /// into this instance, overwriting any previous values.
    /// </summary>
    private void DoLoadPolicy(string name)
    {
      using (var db = new AsmServiceMonitorPolicyDataContext(AsmDataConnectionString.ConnectionString))
      {
        var pol = db.ServiceMonitorPolicies.Where(p => p.Name == name).FirstOrDefault() as ServiceMonitorPolicy;
        // When no row matches, a row with built-in defaults is inserted and committed at once, so
        // merely constructing an instance can write to the database.
        if (pol == null)
        {
          // No Policy defined, create a new basic one for this server
          pol = new ServiceMonitorPolicy();
          pol.PolicyID = Guid.NewGuid();
          // The inserted row is named Default whatever name was requested, and Name is then copied
          // from this row.
          pol.Name = "Default";
          pol.Enabled = true;
          pol.EventThreshold = 10;
          pol.SendDetails = true;
          pol.SingleNotification = true;
          pol.NotificationFrequency = 4;
          pol.MonitorObjectLevelBackupService = true;
          pol.MonitorActiveTemplatesService = true;
          pol.MonitorGPOHistoryService = true;
          pol.MonitorNotificationService = true;
          pol.MonitorAuditAgentService = true;
          // The subjects keep the %ServiceName% and %ServerName% tokens exactly as written;
          // nothing in this class replaces them.
          pol.ServiceStoppedSubject = "The %ServiceName% service on server %ServerName% is in a Stopped state.";
          pol.ServiceStoppedPriority = "Normal";
          pol.ServiceStartedSubject = "The %ServiceName% service on server %ServerName% has been started.";
          pol.ServiceStartedPriority = "Normal";
          pol.AuditAgentStoppedSubject = "The %ServiceName% service on server %ServerName% is in a Stopped state.";
          pol.AuditAgentStoppedPriority = "Normal";
          pol.AuditAgentStartedSubject = "The Audit Agent on server %ServerName% has been started.";
          pol.AuditAgentStartedPriority = "Normal";
          pol.AuditAgentBehindSubject = "The Audit Agent on Server %ServerName% is experiencing problems writing data to the database";
          pol.AuditAgentBehindPriority = "Normal";
          pol.CheckAgentDBConnection = true;
          pol.MonitorAdvancedAuditAgentService = true;

          db.ServiceMonitorPolicies.InsertOnSubmit(pol);
          db.SubmitChanges();
        }

        // From here on the same copy runs for a found row and for a freshly inserted one, so both
        // paths fill the instance identically.
        this.PolicyID = pol.PolicyID;
        this.Name = pol.Name;
        this.Enabled = pol.Enabled;
        this.EventThreshold = pol.EventThreshold;
        this.SendDetails = pol.SendDetails;
        this.SingleNotification = pol.SingleNotification;
        this.NotificationFrequency = pol.NotificationFrequency;
        this.MonitorObjectLevelBackupService = pol.MonitorObjectLevelBackupService;
        this.MonitorActiveTemplatesService = pol.MonitorActiveTemplatesService;
        this.MonitorGPOHistoryService = pol.MonitorGPOHistoryService;
        this.MonitorNotificationService = pol.MonitorNotificationService;
        this.MonitorAuditAgentService = pol.MonitorAuditAgentService;
        this.ServiceStoppedSubject = pol.ServiceStoppedSubject;
        // Each stored priority string is turned back into a MailPriority through
        // AsmUtility.ParseMailPriority.
        this.ServiceStoppedPriority = AsmUtility.ParseMailPriority(pol.ServiceStoppedPriority);
        this.ServiceStartedSubject = pol.ServiceStartedSubject;
        this.ServiceStartedPriority = AsmUtility.ParseMailPriority(pol.ServiceStartedPriority);
        this.AuditAgentStoppedSubject = pol.AuditAgentStoppedSubject;
        this.AuditAgentStoppedPriority = AsmUtility.ParseMailPriority(pol.AuditAgentStoppedPriority);
        this.AuditAgentStartedSubject = pol.AuditAgentStartedSubject;
        this.AuditAgentStartedPriority = AsmUtility.ParseMailPriority(pol.AuditAgentStartedPriority);
        this.AuditAgentBehindSubject = pol.AuditAgentBehindSubject;
        this.AuditAgentBehindPriority = AsmUtility.ParseMailPriority(pol.AuditAgentBehindPriority);
        this.CheckAuditAgentDBConnection = pol.CheckAgentDBConnection;
        this.MonitorAdvancedAuditAgentService = pol.MonitorAdvancedAuditAgentService;

        foreach (var ea in pol.EmailAddresses)
        {
          // Each entry keeps the stored EmailAddressID, although Save discards these ids and
          // generates new ones.
          this.EmailAddresses.Add(new AsmServiceMonitorPolicyEmailAddress(ea.EmailAddressID, ea.EmailAddress));
        }
      }
    }

    /// <summary>
    /// Lists every service on the local machine and compares names ignoring case. Each recovery
    /// method calls this first, so CService is only built for a service that is installed.
    /// </summary>
    private static bool ServiceExist(string name)
    {
      var collServices = ServiceController.GetServices();
      var qryServiceResult = collServices.Where(o => string.Compare(o.ServiceName, name, true) == 0);

      return (qryServiceResult.Any());
    }

    /// <summary>
    /// Remove Recovery Settings on GPOHistoryService
    /// </summary>
    private static void RemoveGPOHistoryServiceRecovery()
    {
      // Sets at most the first two recovery actions to Nothing with no delay. Actions beyond the
      // second are left as they are, and none are added when the list is shorter.
      if (ServiceExist(GPO_SERVICE_NAME))
      {
        CService cService = new CService(System.Environment.MachineName, GPO_SERVICE_NAME);
        // With zero actions, both checks fail, and only the reset period of 0 is written.
        if (cService.RecoveryActions.Count() >= 1)
        {
          cService.RecoveryActions[0].Action = ServiceRecoveryActionEnum.Nothing;
          cService.RecoveryActions[0].DelayMilliseconds = 0;
        }

        if (cService.RecoveryActions.Count >= 2)
        {
          cService.RecoveryActions[1].Action = ServiceRecoveryActionEnum.Nothing;
          cService.RecoveryActions[1].DelayMilliseconds = 0;
        }

        // The reset period is zeroed and the update is issued even when no actions existed.
        cService.RecoveryResetPeriod = 0;
        // Update the Recovery Settings
        cService.UpdateRecoveryOptions();
      }
    }

    /// <summary>
    /// Set Recovery Setting for GPO Service
    /// </summary>
    private static void SetGPOHistoryServiceRecovery()
    {
      // Does nothing unless the service is installed and EnableGpoHistoryServiceRecovery is on.
      // With the switch off, existing recovery settings stay as they are.
      if (ServiceExist(GPO_SERVICE_NAME) && AsmServerConfiguration.Current.EnableGpoHistoryServiceRecovery)
      {
        CService cService = new CService(System.Environment.MachineName, GPO_SERVICE_NAME);
        // Makes the first two actions Restart with the configured delay. Example: with no actions,
        // this branch adds one and the count becomes 1, so the next check adds a second. With
        // three actions, the first two are overwritten and the third is kept.
        if (cService.RecoveryActions.Count >= 1)
        {
          cService.RecoveryActions[0].Action = ServiceRecoveryActionEnum.Restart;
          cService.RecoveryActions[0].DelayMilliseconds = (uint)AsmServerConfiguration.Current.ServiceRecoveryDelay;
        }
        else
        {
          cService.RecoveryActions.Add(new CService.RecoveryAction(ServiceRecoveryActionEnum.Restart, (uint)AsmServerConfiguration.Current.ServiceRecoveryDelay));
        }

        if (cService.RecoveryActions.Count >= 2)
        {
          cService.RecoveryActions[1].Action = ServiceRecoveryActionEnum.Restart;
          cService.RecoveryActions[1].DelayMilliseconds = (uint)AsmServerConfiguration.Current.ServiceRecoveryDelay;
        }
        else
        {
          cService.RecoveryActions.Add(new CService.RecoveryAction(ServiceRecoveryActionEnum.Restart, (uint)AsmServerConfiguration.Current.ServiceRecoveryDelay));
        }

        // The reset period comes from ServiceRecoveryResetFailCount; both it and the delay are
        // cast from the configuration's int values to uint.
        cService.RecoveryResetPeriod = (uint)AsmServerConfiguration.Current.ServiceRecoveryResetFailCount;
        // Update the Recovery Settings
        cService.UpdateRecoveryOptions();
      }
    }

    private static void SetMaintenanceServiceRecovery()
    {
      // Gated by EnableMsServiceRecovery. It follows the same two-restart pattern as the GPO
      // history service, with the same delay and reset values.
      if (ServiceExist(MAINT_SERVICE_NAME) && AsmServerConfiguration.Current.EnableMsServiceRecovery)
      {
        CService cService = new CService(System.Environment.MachineName, MAINT_SERVICE_NAME);
        if (cService.RecoveryActions.Count >= 1)
        {
          cService.RecoveryActions[0].Action = ServiceRecoveryActionEnum.Restart;
          cService.RecoveryActions[0].DelayMilliseconds = (uint)AsmServerConfiguration.Current.ServiceRecoveryDelay;
        }
        else
        {
          cService.RecoveryActions.Add(new CService.RecoveryAction(ServiceRecoveryActionEnum.Restart, (uint)AsmServerConfiguration.Current.ServiceRecoveryDelay));
        }

        if (cService.RecoveryActions.Count >= 2)
        {
          cService.RecoveryActions[1].Action = ServiceRecoveryActionEnum.Restart;
          cService.RecoveryActions[1].DelayMilliseconds = (uint)AsmServerConfiguration.Current.ServiceRecoveryDelay;
        }
        else
        {
          cService.RecoveryActions.Add(new CService.RecoveryAction(ServiceRecoveryActionEnum.Restart, (uint)AsmServerConfiguration.Current.ServiceRecoveryDelay));
        }

        cService.RecoveryResetPeriod = (uint)AsmServerConfiguration.Current.ServiceRecoveryResetFailCount;
        // Update the Recovery Settings
        cService.UpdateRecoveryOptions();
      }
    }

    private static void RemoveMaintenanceServiceRecovery()
    {
      // Clears the maintenance service's first two actions and zeroes its reset period, in the
      // same pattern as the other remove methods.
      if (ServiceExist(MAINT_SERVICE_NAME))
      {
        CService cService = new CService(System.Environment.MachineName, MAINT_SERVICE_NAME);
        if (cService.RecoveryActions.Count() >= 1)
        {
          cService.RecoveryActions[0].Action = ServiceRecoveryActionEnum.Nothing;
          cService.RecoveryActions[0].DelayMilliseconds = 0;
        }

        if (cService.RecoveryActions.Count >= 2)
        {
          cService.RecoveryActions[1].Action = ServiceRecoveryActionEnum.Nothing;
          cService.RecoveryActions[1].DelayMilliseconds = 0;
        }

        cService.RecoveryResetPeriod = 0;
        // Update the Recovery Settings
        cService.UpdateRecoveryOptions();
      }
    }

    private static void SetActiveTemplateRepairRecovery()
    {
      // Gated by EnableATRepairRecovery. It ensures two Restart actions with the configured delay,
      // adding any that are missing.
      if (ServiceExist(AT_SERVICE_NAME) && AsmServerConfiguration.Current.EnableATRepairRecovery)
      {
        CService cService = new CService(System.Environment.MachineName, AT_SERVICE_NAME);
        if (cService.RecoveryActions.Count >= 1)
        {
          cService.RecoveryActions[0].Action = ServiceRecoveryActionEnum.Restart;
          cService.RecoveryActions[0].DelayMilliseconds = (uint)AsmServerConfiguration.Current.ServiceRecoveryDelay;
        }
        else
        {
          cService.RecoveryActions.Add(new CService.RecoveryAction(ServiceRecoveryActionEnum.Restart, (uint)AsmServerConfiguration.Current.ServiceRecoveryDelay));
        }

        if (cService.RecoveryActions.Count >= 2)
        {
          cService.RecoveryActions[1].Action = ServiceRecoveryActionEnum.Restart;
          cService.RecoveryActions[1].DelayMilliseconds = (uint)AsmServerConfiguration.Current.ServiceRecoveryDelay;
        }
        else
        {
          cService.RecoveryActions.Add(new CService.RecoveryAction(ServiceRecoveryActionEnum.Restart, (uint)AsmServerConfiguration.Current.ServiceRecoveryDelay));
        }

        cService.RecoveryResetPeriod = (uint)AsmServerConfiguration.Current.ServiceRecoveryResetFailCount;
        // Update the Recovery Settings
        cService.UpdateRecoveryOptions();
      }
    }

    private static void RemoveActiveTemplateRepairRecovery()
    {
      // Sets existing actions to Nothing but never adds any, so a service with no actions only
      // gets its reset period zeroed.
      if (ServiceExist(AT_SERVICE_NAME))
      {
        CService cService = new CService(System.Environment.MachineName, AT_SERVICE_NAME);
        if (cService.RecoveryActions.Count() >= 1)
        {
          cService.RecoveryActions[0].Action = ServiceRecoveryActionEnum.Nothing;
          cService.RecoveryActions[0].DelayMilliseconds = 0;
        }

        if (cService.RecoveryActions.Count >= 2)
        {
          cService.RecoveryActions[1].Action = ServiceRecoveryActionEnum.Nothing;
          cService.RecoveryActions[1].DelayMilliseconds = 0;
        }

        cService.RecoveryResetPeriod = 0;
        // Update the Recovery Settings
        cService.UpdateRecoveryOptions();
      }
    }

    private static void SetNotificationServiceRecovery()
    {
      // Unlike the other set methods, this one only checks that the service exists and consults no
      // configuration switch, so it runs whenever the notification flag and Enabled are both true.
      if (ServiceExist(NOTIFICATIONS_SERVICE_NAME))
      {
        CService cService = new CService(System.Environment.MachineName, NOTIFICATIONS_SERVICE_NAME);
        if (cService.RecoveryActions.Count >= 1)
        {
          cService.RecoveryActions[0].Action = ServiceRecoveryActionEnum.Restart;
          cService.RecoveryActions[0].DelayMilliseconds = (uint)AsmServerConfiguration.Current.ServiceRecoveryDelay;
        }
        else
        {
          cService.RecoveryActions.Add(new CService.RecoveryAction(ServiceRecoveryActionEnum.Restart, (uint)AsmServerConfiguration.Current.ServiceRecoveryDelay));
        }

        if (cService.RecoveryActions.Count >= 2)
        {
          cService.RecoveryActions[1].Action = ServiceRecoveryActionEnum.Restart;
          cService.RecoveryActions[1].DelayMilliseconds = (uint)AsmServerConfiguration.Current.ServiceRecoveryDelay;
        }
        else
        {
          cService.RecoveryActions.Add(new CService.RecoveryAction(ServiceRecoveryActionEnum.Restart, (uint)AsmServerConfiguration.Current.ServiceRecoveryDelay));
        }

        cService.RecoveryResetPeriod = (uint)AsmServerConfiguration.Current.ServiceRecoveryResetFailCount;
        // Update the Recovery Settings
        cService.UpdateRecoveryOptions();
      }
    }

    private static void RemoveNotificationServiceRecovery()
    {
      // Clears the notification service's first two actions in the same pattern as the other
      // remove methods.
      if (ServiceExist(NOTIFICATIONS_SERVICE_NAME))
      {
        CService cService = new CService(System.Environment.MachineName, NOTIFICATIONS_SERVICE_NAME);
        if (cService.RecoveryActions.Count() >= 1)
        {
          cService.RecoveryActions[0].Action = ServiceRecoveryActionEnum.Nothing;
          cService.RecoveryActions[0].DelayMilliseconds = 0;
        }

        if (cService.RecoveryActions.Count >= 2)
        {
          cService.RecoveryActions[1].Action = ServiceRecoveryActionEnum.Nothing;
          cService.RecoveryActions[1].DelayMilliseconds = 0;
        }

        cService.RecoveryResetPeriod = 0;
        // Update the Recovery Settings
        cService.UpdateRecoveryOptions();
      }
    }

    private static void SetBackupServiceRecovery()
    {
      // Gated by EnableObjectLevelBackupRecovery. The counts are checked after each possible Add,
      // so a list with one action gains exactly one more.
      if (ServiceExist(BACKUP_SERVICE_NAME) && AsmServerConfiguration.Current.EnableObjectLevelBackupRecovery)
      {
        CService cService = new CService(System.Environment.MachineName, BACKUP_SERVICE_NAME);
        if (cService.RecoveryActions.Count >= 1)
        {
          cService.RecoveryActions[0].Action = ServiceRecoveryActionEnum.Restart;
          cService.RecoveryActions[0].DelayMilliseconds = (uint)AsmServerConfiguration.Current.ServiceRecoveryDelay;
        }
        else
        {
          cService.RecoveryActions.Add(new CService.RecoveryAction(ServiceRecoveryActionEnum.Restart, (uint)AsmServerConfiguration.Current.ServiceRecoveryDelay));
        }

        if (cService.RecoveryActions.Count >= 2)
        {
          cService.RecoveryActions[1].Action = ServiceRecoveryActionEnum.Restart;
          cService.RecoveryActions[1].DelayMilliseconds = (uint)AsmServerConfiguration.Current.ServiceRecoveryDelay;
        }
        else
        {
          cService.RecoveryActions.Add(new CService.RecoveryAction(ServiceRecoveryActionEnum.Restart, (uint)AsmServerConfiguration.Current.ServiceRecoveryDelay));
        }

        cService.RecoveryResetPeriod = (uint)AsmServerConfiguration.Current.ServiceRecoveryResetFailCount;
        // Update the Recovery Settings
        cService.UpdateRecoveryOptions();
      }
    }

    private static void RemoveBackupServiceRecovery()
    {
      // Clears the backup service's first two actions and zeroes its reset period; any later
      // actions are left unchanged.
      if (ServiceExist(BACKUP_SERVICE_NAME))
      {
        CService cService = new CService(System.Environment.MachineName, BACKUP_SERVICE_NAME);
        if (cService.RecoveryActions.Count() >= 1)
        {
          cService.RecoveryActions[0].Action = ServiceRecoveryActionEnum.Nothing;
          cService.RecoveryActions[0].DelayMilliseconds = 0;
        }

        if (cService.RecoveryActions.Count >= 2)
        {
          cService.RecoveryActions[1].Action = ServiceRecoveryActionEnum.Nothing;
          cService.RecoveryActions[1].DelayMilliseconds = 0;
        }

        cService.RecoveryResetPeriod = 0;
        // Update the Recovery Settings
        cService.UpdateRecoveryOptions();
      }
    }
    #endregion
  }
}
