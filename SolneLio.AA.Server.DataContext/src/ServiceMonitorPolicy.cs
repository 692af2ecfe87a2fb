using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace SolneLio.AA.Server.DataContext
{
    /// <summary>
    /// One named service monitoring policy: which services are watched, when and how often mail is sent,
    /// and the subject and priority (MailPriority name) of each kind of mail.
    /// </summary>
    [Table(Name = "dbo.tblServiceMonitorPolicy")]
    public class ServiceMonitorPolicy
    {
        public ServiceMonitorPolicy()
        {
            this._EmailAddresses = new EntitySet<ServiceMonitorPolicyEmailAddress>(
                item => item.ServiceMonitorPolicy = this, item => item.ServiceMonitorPolicy = null);
        }

        [Column(DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true)]
        public Guid PolicyID { get; set; }

        [Column(DbType = "NVarChar(50) NOT NULL")]
        public string Name { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool Enabled { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int EventThreshold { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool SendDetails { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool SingleNotification { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int NotificationFrequency { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool MonitorObjectLevelBackupService { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool MonitorActiveTemplatesService { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool MonitorGPOHistoryService { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool MonitorNotificationService { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool MonitorAuditAgentService { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string ServiceStoppedSubject { get; set; }

        [Column(DbType = "NVarChar(10)")]
        public string ServiceStoppedPriority { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string ServiceStartedSubject { get; set; }

        [Column(DbType = "NVarChar(10)")]
        public string ServiceStartedPriority { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string AuditAgentStoppedSubject { get; set; }

        [Column(DbType = "NVarChar(10)")]
        public string AuditAgentStoppedPriority { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string AuditAgentStartedSubject { get; set; }

        [Column(DbType = "NVarChar(10)")]
        public string AuditAgentStartedPriority { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string AuditAgentBehindSubject { get; set; }

        [Column(DbType = "NVarChar(10)")]
        public string AuditAgentBehindPriority { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool CheckAgentDBConnection { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool MonitorAdvancedAuditAgentService { get; set; }

        private EntitySet<ServiceMonitorPolicyEmailAddress> _EmailAddresses;

        [Association(Name = "ServiceMonitorPolicy_EmailAddress", Storage = "_EmailAddresses", ThisKey = "PolicyID", OtherKey = "PolicyID")]
        public EntitySet<ServiceMonitorPolicyEmailAddress> EmailAddresses
        {
            get { return this._EmailAddresses; }
            set { this._EmailAddresses.Assign(value); }
        }
    }
}
