/*
 * Describes an alert definition and the configuration data collected from several services.
 * Service configuration objects are nested as XML elements and marked with SldTreeNode attributes
 * that give a caption and a view type. Each configuration file's raw text is held as a string tied
 * to the raw file view. That text is serialized a second time inside a CDATA section by a paired
 * XmlNode property, whose element name matches its XmlAnyElement attribute. Property grid
 * visibility is set separately by Browsable and Category attributes, so the tree attributes and
 * the grid attributes mark different members of the same object.
 */
using System;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;
using SolneLio.Support.Diagnostics.Attributes;
using SolneLio.Support.Diagnostics.AA.ObjectModel.Controls;
using SolneLio.Support.Diagnostics.Common.DataViews;

namespace SolneLio.Support.Diagnostics.AA.ObjectModel
{
    /// <summary>
    /// SetName is passed to SldTreeTextAttribute as a plain string, so renaming that property means
    /// changing this argument as well.
    /// </summary>
    [SldTreeTextAttribute("SetName")]
    public class AadAlert
    {
        #region BrowsableMembers
        [Category("Alert")]
        public System.Guid AlertID { get; set; }
        [Category("Alert")]
        public string SetName { get; set; }
        [Category("Alert")]
        public bool OrConditions { get; set; }
        [Category("Email Addresses")]
        public string[] EmailAddresses { get; set; }
        [Category("Alert")]
        public bool OverridesDefaultEmail { get; set; }
        #endregion
        #region UnbrowsableMembers
        /// <summary>
        /// The conditions array is hidden from the grid and instead carries a tree node attribute
        /// with the Conditions caption and a list view type.
        /// </summary>
        [SldTreeNodeAttribute("Conditions", false, typeof(SldDataListView))]
        [Browsable(false)]
        public AadAlertCondition[] Conditions { get; set; }
        /// <summary>
        /// Unlike Conditions, the event definitions have no Browsable(false), so they appear in the
        /// grid under their own category.
        /// </summary>
        [Category("Event Definitions")]
        public string[] EventDefinitions { get; set; }
        #endregion
    }

    public class AadConfigurationFiles
    {
        /// <summary>
        /// Fields that receive the nodes the serializer hands to the XmlNode setters when reading.
        /// </summary>
        private System.Xml.XmlNode _AAConfigWizardConfigurationData;

        private System.Xml.XmlNode _AAMaintenanceServiceConfigurationData;

        private System.Xml.XmlNode _AANotificationServiceConfigurationData;

        private System.Xml.XmlNode _AsmConfigurationData;

        private System.Xml.XmlNode _DatabaseWizardConfigurationData;

        #region BrowsableMembers
        /// <summary>
        /// The three service configuration objects are written as nested elements named
        /// RepairService, BackupService and GPOHistoryService rather than by their property names.
        /// </summary>
        [XmlElement(ElementName = "RepairService")]
        [Browsable(false)]
        [SldTreeNode("Repair Service", false, typeof(AadRepairServiceConfigDataView))]
        public AadATRepairServiceConfig RepairServiceConfiguration { get; set; }

        [Browsable(false)]
        [XmlElement(ElementName = "BackupService")]
        [SldTreeNode("AD Backup Service", false, typeof(AadADBackupServiceConfigDataView))]
        public AadBackupServiceConfig BackupServiceConfiguration { get; set; }

        [XmlElement(ElementName = "GPOHistoryService")]
        [Browsable(false)]
        [SldTreeNode("GPO History Service", false, typeof(AadGPOHistoryServiceConfigDataView))]
        public AadGPOHistoryServiceConfig GPOServiceConfiguration { get; set; }

        /// <summary>
        /// Raw configuration wizard text; it is tied to the raw file view, and the XmlNode property
        /// below emits it again in CDATA form.
        /// </summary>
        [Browsable(false)]
        [SldTreeNode("Configuration Wizard File", false, typeof(SldRawFileView))]
        public string AAConfigWizardConfiguration { get; set; }

        [XmlAnyElement("ServerConfigurationWizard")]
        [Browsable(false)]
        public System.Xml.XmlNode AAConfigWizardConfigurationData
        {
            get
            {
                // Built in a throwaway document on every read, with ServerConfigurationWizard
                // matching the XmlAnyElement name; a configuration line such as Key=<value>
                // survives exactly as written inside the CDATA section.
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                System.Xml.XmlElement ele = doc.CreateElement("ServerConfigurationWizard");
                System.Xml.XmlCDataSection data = doc.CreateCDataSection(AAConfigWizardConfiguration);
                ele.AppendChild(data);
                return ele;
            }
            set
            {
                this._AAConfigWizardConfigurationData = value;
            }
        }

        /// <summary>
        /// Maintenance service file text, paired with a MaintenanceService CDATA element.
        /// </summary>
        [Browsable(false)]
        [SldTreeNode("Maintenance Configuration File", false, typeof(SldRawFileView))]
        public string AAMaintenanceServiceConfiguration { get; set; }

        [Browsable(false)]
        [XmlAnyElement("MaintenanceService")]
        public System.Xml.XmlNode AAMaintenanceServiceConfigurationData
        {
            get
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                System.Xml.XmlElement ele = doc.CreateElement("MaintenanceService");
                System.Xml.XmlCDataSection data = doc.CreateCDataSection(AAMaintenanceServiceConfiguration);
                ele.AppendChild(data);
                return ele;
            }
            set
            {
                this._AAMaintenanceServiceConfigurationData = value;
            }
        }

        /// <summary>
        /// Notification service file text, paired with a NotificationService CDATA element.
        /// </summary>
        [SldTreeNode("Notification Configuration File", false, typeof(SldRawFileView))]
        [Browsable(false)]
        public string AANotificationServiceConfiguration { get; set; }

        [Browsable(false)]
        [XmlAnyElement("NotificationService")]
        public System.Xml.XmlNode AANotificationServiceConfigurationData
        {
            get
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                System.Xml.XmlElement ele = doc.CreateElement("NotificationService");
                System.Xml.XmlCDataSection data = doc.CreateCDataSection(AANotificationServiceConfiguration);
                ele.AppendChild(data);
                return ele;
            }
            set
            {
                this._AANotificationServiceConfigurationData = value;
            }
        }

        /// <summary>
        /// ASM configuration file text, paired with an ASMApplication CDATA element.
        /// </summary>
        [Browsable(false)]
        [SldTreeNode("ASM Configuration File", false, typeof(SldRawFileView))]
        public string AsmConfiguration { get; set; }

        [Browsable(false)]
        [XmlAnyElement("ASMApplication")]
        public System.Xml.XmlNode AsmConfigurationData
        {
            get
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                System.Xml.XmlElement ele = doc.CreateElement("ASMApplication");
                System.Xml.XmlCDataSection data = doc.CreateCDataSection(AsmConfiguration);
                ele.AppendChild(data);
                return ele;
            }
            set
            {
                this._AsmConfigurationData = value;
            }
        }

        /// <summary>
        /// Database wizard file text, paired with a DBWizard CDATA element; in each of these pairs
        /// the XML element name differs from the property name, so readers of the output must use
        /// the element names.
        /// </summary>
        [SldTreeNode("DB Wizard Configuration File", false, typeof(SldRawFileView))]
        [Browsable(false)]
        public string DatabaseWizardConfiguration { get; set; }

        [XmlAnyElement("DBWizard")]
        [Browsable(false)]
        public System.Xml.XmlNode DatabaseWizardConfigurationData
        {
            get
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                System.Xml.XmlElement ele = doc.CreateElement("DBWizard");
                System.Xml.XmlCDataSection data = doc.CreateCDataSection(DatabaseWizardConfiguration);
                ele.AppendChild(data);
                return ele;
            }
            set
            {
                this._DatabaseWizardConfigurationData = value;
            }
        }
        #endregion
        
    }
}
