/*
 * Carries diagnostic data about domain controllers, a database server and the auditing agents,
 * shaped for both the XML serializer and a property grid. Category attributes group the visible
 * fields, while Browsable(false) hides nested objects, lists and raw file text from the grid
 * without affecting serialization. The audit agent type keeps collected file contents as plain
 * strings. It exposes each one again through an XmlNode property that wraps the text in a CDATA
 * section under a fixed element name, so log and configuration text containing markup characters
 * is written verbatim rather than entity-escaped.
 */
using System;
using System.Xml.Serialization;
using SolneLio.Support.Diagnostics.Common;
using System.ComponentModel;

namespace SolneLio.Support.Diagnostics.AA.ObjectModel
{
    /// <summary>
    /// One domain controller entry; Name and IsRODC appear in a property grid, while the nested
    /// version object is hidden there but still serialized.
    /// </summary>
    public class AadDomainController
    {
        public string Name { get; set; }
        public bool IsRODC { get; set; }

        [Browsable(false)]
        public SldOsVersion OSVersion { get; set; }
    }

    /// <summary>
    /// Server-level settings, all shown under the Database Server category; the database details
    /// nest below them in an element named AA.Database and stay out of the grid.
    /// </summary>
    public class AadDatabaseServerInfo
    {
        #region BrowsableMembers
        [Category("Database Server")]
        public string Collation { get; set; }
        [Category("Database Server")]
        public string Edition { get; set; }
        [Category("Database Server")]
        public string ErrorLogPath { get; set; }
        [Category("Database Server")]
        public bool IsCaseSensitive { get; set; }
        [Category("Database Server")]
        public bool IsClustered { get; set; }
        [Category("Database Server")]
        public bool IsFullTextInstalled { get; set; }
        [Category("Database Server")]
        public bool IsSingleUser { get; set; }
        [Category("Database Server")]
        public string Language { get; set; }
        [Category("Database Server")]
        public string MasterDBLogPath { get; set; }
        [Category("Database Server")]
        public string MasterDBPath { get; set; }
        [Category("Database Server")]
        public byte MaxPrecision { get; set; }
        [Category("Database Server")]
        public string NetName { get; set; }
        [Category("Database Server")]
        public string OSVersion { get; set; }
        [Category("Database Server")]
        public string Parent { get; set; }
        [Category("Database Server")]
        public int PhysicalMemory { get; set; }
        [Category("Database Server")]
        public string Platform { get; set; }
        [Category("Database Server")]
        public int Processors { get; set; }
        [Category("Database Server")]
        public string Product { get; set; }
        [Category("Database Server")]
        public string ProductLevel { get; set; }
        [Category("Database Server")]
        public string RootDirectory { get; set; }
        [Category("Database Server")]
        public string Version { get; set; }
        [Category("Database Server")]
        public string VersionString { get; set; }
        [Category("Database Server")]
        public string LoginMode { get; set; }
        #endregion

        [XmlElement(ElementName = "AA.Database")]
        [Browsable(false)]
        public AadDatabaseInfo Database { get; set; }
    }

    public class AadAuditAgentInfo
    {
        /// <summary>
        /// Starts with an empty file list so collectors can add entries straight away without a
        /// null check.
        /// </summary>
        public AadAuditAgentInfo()
        {
            this.AuditAgentFiles = new System.Collections.Generic.List<SldFileDescription>();
        }

        /// <summary>
        /// Hold the nodes that the XML serializer passes to the matching XmlNode setters below when
        /// reading.
        /// </summary>
        private System.Xml.XmlNode _INIConfigFileRawData;
        private System.Xml.XmlNode _AuditAgentLogFileRawData;
        private System.Xml.XmlNode _AdvancedAuditAgentLogFileRawData;
        private System.Xml.XmlNode _MsXmlInstallLogFileRawData;
        private System.Xml.XmlNode _AdvancedAuditInstallLogFileRaw;

        #region BrowsableMembers
        [Category("Auditing Agent")]
        public string AuditAgentStatus { get; set; }
        [Category("Auditing Agent")]
        public string AdvancedAuditAgentStatus { get; set; }
        [Category("Auditing Agent")]
        public string AuditAgentStartupAccount { get; set; }
        [Category("Auditing Agent")]
        public string AuditAgentStartupType { get; set; }
        [Category("Auditing Agent")]
        public string AdvancedAuditAgentStartupAccount { get; set; }
        [Category("Auditing Agent")]
        public string AdvancedAuditAgentStartupType { get; set; }
        [Category("Auditing Agent")]
        public string AuditAgentVersion { get; set; }
        [Category("Auditing Agent")]
        public string AdvancedAuditAgentVersion { get; set; }
        [Category("Auditing Agent")]
        public string DatabaseServer { get; set; }
        [Category("Auditing Agent")]
        public string DatabaseName { get; set; }
        [Category("Auditing Agent")]
        public string DatabaseUsername { get; set; }
        [Category("Auditing Agent")]
        public DateTime LastEvent { get; set; }
        #endregion

        #region UnbrowsableMembers
        /// <summary>
        /// Descriptions of files collected for the agent; serialized as a list wrapped in an
        /// AuditAgentFiles element, but hidden from the grid.
        /// </summary>
        [Browsable(false)]
        public System.Collections.Generic.List<SldFileDescription> AuditAgentFiles { get; set; }
        #endregion
        #region XmlMembers
        /// <summary>
        /// Raw text of the agent's INI configuration file; it carries no XmlIgnore, so the
        /// serializer also writes it as its own plain element alongside the CDATA copy below.
        /// </summary>
        [Browsable(false)]
        public string INIConfigFileRaw { get; set; }

        /// <summary>
        /// The element name built in the getter must equal the name given in this attribute,
        /// because the serializer ties this XmlAnyElement member to elements of that name.
        /// </summary>
        [XmlAnyElement("AuditAgentIniFile")]
        [Browsable(false)]
        public System.Xml.XmlNode AAConfigWizardConfigurationData
        {
            get
            {
                // Each read builds a fresh document and element, so the returned node belongs to
                // no shared tree; for example, the text a < b comes out as
                // <AuditAgentIniFile><![CDATA[a < b]]></AuditAgentIniFile> instead of using an
                // &lt; escape.
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                System.Xml.XmlElement ele = doc.CreateElement("AuditAgentIniFile");
                System.Xml.XmlCDataSection data = doc.CreateCDataSection(INIConfigFileRaw);
                ele.AppendChild(data);
                return ele;
            }
            set
            {
                this._INIConfigFileRawData = value;
            }
        }

        /// <summary>
        /// Text of the auditing agent log file, emitted again as CDATA under AuditAgentLogFile by
        /// the next property.
        /// </summary>
        [Browsable(false)]
        public string AuditAgentLogFileRaw { get; set; }

        [XmlAnyElement("AuditAgentLogFile")]
        [Browsable(false)]
        public System.Xml.XmlNode AuditAgentLogFileData
        {
            get
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                System.Xml.XmlElement ele = doc.CreateElement("AuditAgentLogFile");
                System.Xml.XmlCDataSection data = doc.CreateCDataSection(AuditAgentLogFileRaw);
                ele.AppendChild(data);
                return ele;
            }
            set
            {
                this._AuditAgentLogFileRawData = value;
            }
        }

        /// <summary>
        /// Advanced auditing agent log text; its wrapper element name AdvancedAuditAgentLogFile
        /// matches the attribute below.
        /// </summary>
        [Browsable(false)]
        public string AdvancedAuditAgentLogFileRaw { get; set; }

        [XmlAnyElement("AdvancedAuditAgentLogFile")]
        [Browsable(false)]
        public System.Xml.XmlNode AdvancedAuditAgentLogFileData
        {
            get
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                System.Xml.XmlElement ele = doc.CreateElement("AdvancedAuditAgentLogFile");
                System.Xml.XmlCDataSection data = doc.CreateCDataSection(AdvancedAuditAgentLogFileRaw);
                ele.AppendChild(data);
                return ele;
            }
            set
            {
                this._AdvancedAuditAgentLogFileRawData = value;
            }
        }

        /// <summary>
        /// MSXML install log text; its CDATA element is named MsXml6InstallLogFile, which differs
        /// from the property names, so anyone reading the XML must look for that element name.
        /// </summary>
        [Browsable(false)]
        public string MsXmlInstallLogFileRaw { get; set; }

        [XmlAnyElement("MsXml6InstallLogFile")]
        [Browsable(false)]
        public System.Xml.XmlNode MsXmlInstallLogFileData
        {
            get
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                System.Xml.XmlElement ele = doc.CreateElement("MsXml6InstallLogFile");
                System.Xml.XmlCDataSection data = doc.CreateCDataSection(MsXmlInstallLogFileRaw);
                ele.AppendChild(data);
                return ele;
            }
            set
            {
                this._MsXmlInstallLogFileRawData = value;
            }
        }

        /// <summary>
        /// Advanced auditing install log text; its CDATA element is
        /// AdvancedAuditAgentInstallLogFile, so renaming it in only the attribute or only the
        /// getter breaks the pairing.
        /// </summary>
        [Browsable(false)]
        public string AdvancedAuditInstallLogFileRaw { get; set; }

        [XmlAnyElement("AdvancedAuditAgentInstallLogFile")]
        [Browsable(false)]
        public System.Xml.XmlNode AdvancedAuditInstallLogFileData
        {
            get
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                System.Xml.XmlElement ele = doc.CreateElement("AdvancedAuditAgentInstallLogFile");
                System.Xml.XmlCDataSection data = doc.CreateCDataSection(AdvancedAuditInstallLogFileRaw);
                ele.AppendChild(data);
                return ele;
            }
            set
            {
                this._AdvancedAuditInstallLogFileRaw = value;
            }
        }
        #endregion
    }
}
