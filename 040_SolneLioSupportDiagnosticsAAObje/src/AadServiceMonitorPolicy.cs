/*
 * Holds one service monitoring policy: an identity and name, an enable flag, an event threshold
 * and notification frequency, and a flag for each monitored service. It also keeps a list of
 * recipient email addresses, and a subject and priority string for each service-started,
 * service-stopped and audit-agent notification. All members are plain get/set state. The
 * constructor only ensures the address list exists. Properties are grouped by Category for a
 * property grid, and serialized with XmlSerializer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SolneLio.Support.Diagnostics.AA.ObjectModel
{
    /// <summary>
    /// Provides a data structure for monitored Policy Service objects
    /// </summary>
    public class AadServiceMonitorPolicy
    {

        /// <summary>
        /// Creates the address list up front, so a new policy has an empty list rather than null
        /// and callers can add to it directly.
        /// </summary>
        public AadServiceMonitorPolicy()
        {
            EmailAddresses = new List<string>();
        }

        #region Object Definition

        [Category("Service Monitoring Policy")]
        public Guid PolicyID { get; set; }

        [Category("Service Monitoring Policy")]
        public string Name { get; set; }

        [Category("Service Monitoring Policy")]
        public Boolean Enabled { get; set; }

        [Category("Service Monitoring Policy")]
        public Int32 EventThreshold { get; set; }

        [Category("Service Monitoring Policy")]
        public Boolean SendDetails { get; set; }

        [Category("Service Monitoring Policy")]
        public Boolean SingleNotification { get; set; }

        [Category("Service Monitoring Policy")]
        public Int32 NotificationFrequency { get; set; }

        [Category("Service Monitoring Policy")]
        public Boolean MonitorObjectLevelBackupService { get; set; }

        [Category("Service Monitoring Policy")]
        public Boolean MonitorActiveTemplatesService { get; set; }

        [Category("Service Monitoring Policy")]
        public Boolean MonitorGPOHistoryService { get; set; }

        [Category("Service Monitoring Policy")]
        public Boolean MonitorNotificationService { get; set; }

        [Category("Service Monitoring Policy")]
        public Boolean MonitorAuditAgentService { get; set; }

        /// <summary>
        /// With XmlElement on a list, XmlSerializer writes each address as its own EmailAddress
        /// element directly under the policy element, with no wrapping container element. For two
        /// addresses this gives two sibling EmailAddress elements.
        /// </summary>
        [XmlElement(ElementName = "EmailAddress")]
        [Category("Email Addresses")]
        public List<String> EmailAddresses { get; set; }

        [Category("Service Monitoring Policy")]
        public String ServiceStoppedSubject { get; set; }

        /// <summary>
        /// Priorities are kept as strings, not an enum, so any text is accepted here. The same
        /// holds for each of the other Priority properties below.
        /// </summary>
        [Category("Service Monitoring Policy")]
        public String ServiceStoppedPriority { get; set; }

        [Category("Service Monitoring Policy")]
        public String ServiceStartedSubject { get; set; }

        [Category("Service Monitoring Policy")]
        public String ServiceStartedPriority { get; set; }

        [Category("Service Monitoring Policy")]
        public String AuditAgentStoppedSubject { get; set; }

        [Category("Service Monitoring Policy")]
        public String AuditAgentStoppedPriority { get; set; }

        [Category("Service Monitoring Policy")]
        public String AuditAgentStartedSubject { get; set; }

        [Category("Service Monitoring Policy")]
        public String AuditAgentStartedPriority { get; set; }

        /// <summary>
        /// Subject and priority used when the audit agent is reported as behind, alongside the
        /// started and stopped pairs above.
        /// </summary>
        [Category("Service Monitoring Policy")]
        public String AuditAgentBehindSubject { get; set; }

        [Category("Service Monitoring Policy")]
        public String AuditAgentBehindPriority { get; set; }
                
        /// <summary>
        /// Separate from MonitorAuditAgentService: this flag is about the audit agent's database
        /// connection, not the service state.
        /// </summary>
        [Category("Service Monitoring Policy")]
        public Boolean CheckAuditAgentDBConnection { get; set; }

        [Category("Service Monitoring Policy")]
        public Boolean MonitorAdvancedAuditAgentService { get; set; }


        #endregion

    }
}
