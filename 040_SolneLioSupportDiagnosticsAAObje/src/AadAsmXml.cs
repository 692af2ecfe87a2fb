/*
 * Holds a flat set of settings as public properties, each tagged with Category, Description and
 * DisplayName so that a property grid can group and label it. The constructor sets the values that
 * do not start at their type default, and every other property starts as false, 0 or null. Raw is
 * hidden from the grid, and RawData hands its text to XML serialization wrapped in a CDATA
 * section. The class has no other logic, so callers read and write the properties directly.
 */
using System;




using System.Xml; 

using System.Xml.Serialization; 

using SolneLio.Support.Diagnostics.Common.DataViews;

using SolneLio.Support.Diagnostics.Attributes;

using System.ComponentModel;

using System.Threading;


using System.Data.Linq;


using System.Windows.Forms;


using System.ComponentModel.Design;



namespace SolneLio.Support.Diagnostics.AA.ObjectModel
{
    public class AadAsmXml
    {

        /// <summary>
        /// XmlSerializer calls this parameterless constructor before it reads any XML and then
        /// overwrites only the properties present in the input, so a setting that is missing from
        /// the stored file keeps the value set here.
        /// </summary>
        public AadAsmXml()
        {

            ValidateSqlConnection = true;
            // Assigning 0 leaves these two ints at their type default.
            DefaultSqlAuthenticationOption = 0;
            DefaultInstallationOption = 0;
            SqlExpressDLUrl = "http://www.downloads.example/idsdownloadlinks/sql2005sp3.aspx";
            Sql2008ExpressDLUrl = "http://www.downloads.example/idsdownloadlinks/sqlexpress2008.aspx";
            AlwaysShowTaskAsStartPage = true;
            EnableServiceMonitoringByDefault= true;
            RememberAgentStartupAccount = true;
            RememberSqlAuthenticationAccount = true;
            RememberLastSelectedAgentInstallDomain = true;
            // The two command lines differ only in the final success:enable versus success:disable
            // switch, and each is stored whole so that a stored value replaces the entire command.
            EnableWin2008ChangeTrackingCmd = "auditpol /set /subcategory:\"directory service changes\" /success:enable";
            DisableWin2008ChangeTrackingCmd = "auditpol /set /subcategory:\"directory service changes\" /success:disable";
            LitespeedInfoUrl = "http://www.downloads.example/products/litespeed/";
            // Both acquisition flags start true, unlike most bool settings here, which start false
            // because the constructor does not set them.
            AcquireDCStatusAtStartup = true;

            AcquireDCStatusOnThread = true;
        }

        /// <summary>
        /// The constructor does not set this array, so it stays null rather than empty until it is
        /// assigned or deserialized, and readers must allow for null.
        /// </summary>
        [Category("Collection Monitor")]
        [Description("Displayed Collection Monitor Columns")]
        [DisplayName("Displayed Collection Monitor Columns")]
        public string[] DisplayedCollectionMonitorColumns { get; set; } 
                                      

        [Category("Collection Monitor")]
        [Description("Acquires the status of each auditing agent at startup.")]
        [DisplayName("Acquire DC Status at Startup")]
        public bool AcquireDCStatusAtStartup { get; set; }

        [Category("Collection Monitor")]
        [Description("Acquires the status of each auditing agent asynchronously.")]
        [DisplayName("Acquire DC Status On Thread ")]
        public bool AcquireDCStatusOnThread { get; set; } 

        [Category("General")]
        [Description("The Url to the Fabrikam Lite speed web site")]
        [DisplayName("Litespeed Information Url")]
        public string LitespeedInfoUrl { get; set; }      

        [Category("General")]
        [Description("Validates the SQL connection in the Agent installation wizard")]
        [DisplayName("Validate Sql Connection")]
        public bool ValidateSqlConnection { get; set; }

        /// <summary>
        /// This flag starts false because the constructor leaves it unset.
        /// </summary>
        [Category("General")]
        [Description("Specifies if the ASM is configured")]
        [DisplayName("Is Configured")]
        public bool IsConfigured { get; set; }

        [Category("General")]
        [Description("Do not show the LiteSpeed information diaglog")] 
        [DisplayName("Do not show LiteSpeed info")] 
        public bool DoNotShowLiteSpeedInfo { get; set; }

        [Category("General")]
        [Description("Do not show the message box when the users enables or disables the an event definition")]
        [DisplayName("Do not show enable event definition alert")]
        public bool DoNotShowEnableEventDefinitionAlert { get; set; }

        [Category("General")]
        [DisplayName("Enable Logging")]
        [Description("Enables logging on the ASM")]
        public bool EnableLogging { get; set; }

        /// <summary>
        /// The version is kept as free text and is never parsed or compared in this class, and it
        /// stays null until it is loaded.
        /// </summary>
        [Category("Agent")]
        [Description("Auditing Agent version number")]
        [DisplayName("Agent Version Number")]
        public string AgentVersionNumber { get; set; }

        [Category("Agent")]
        [Description("The previous version number of the Auditing Agent")]
        [DisplayName("Previous agent version number")]
        public string PreviousAgentVersionNumber { get; set; }

        [Category("Agent Install Wizard")]
        [Description("The default SQL Authenticaiton open in the Agent installation wizard")]
        [DisplayName("Default Sql Authentication Option")]
        public int DefaultSqlAuthenticationOption { get; set; }

        [Category("Agent Install Wizard")]
        [Description("Default Agent Installation option")]
        [DisplayName("Default installation option")]
        public int DefaultInstallationOption { get; set; }

        [Category("General")]
        [Description("The URL to download SQL 2005 Express")]
        [DisplayName("SQL Express URL")]
        public string SqlExpressDLUrl { get; set; }

        [Category("General")]
        [Description("The URL to download SQL 2008 Express")]
        [DisplayName("SQL 2008 Express URL")]
        public string Sql2008ExpressDLUrl { get; set; }

        [Category("General")]
        [Description("Always shows Tasks as the start page")]
        [DisplayName("Always show Tasks as the start page")]
        public bool AlwaysShowTaskAsStartPage { get; set; } 
       

        [Category("Agent Install Wizard")]
        [Description("Enable service monitoring by default on the Auditing Agents")]
        [DisplayName("Enable service monitoring by default")]
        public bool EnableServiceMonitoringByDefault { get; set; } 
                               
        /// <summary>
        /// This value is filled only by assignment or deserialization, and nothing in the class
        /// links it to the RememberAgentStartupAccount flag, which defaults to true.
        /// </summary>
        [Category("Agent Install Wizard")]
        [Description("Audit Agent Startup Account")]
        [DisplayName("Audit Agent Startup Account")]
        public string AuditAgentStartupAccount { get; set; }

        [Category("Agent Install Wizard")]
        [Description("Remember the last Agent Startup Account used")]
        [DisplayName("Remember Agent Startup Account")]
        public bool RememberAgentStartupAccount { get; set; }

        [Category("Agent Install Wizard")]
        [Description("Last Sql Authentication Account use")]
        [DisplayName("Sql Authentication Account")]
        public string SqlAuthenticationAccount { get; set; }

        [Category("Agent Install Wizard")]
        [Description("Remember the last Sql Authentication Account used")]
        [DisplayName("Remember Sql Authentication Account")]
        public bool RememberSqlAuthenticationAccount { get; set; }

        [Category("Agent Install Wizard")]
        [Description("Remember the last selected domain in the Agent installation wizard")]
        [DisplayName("Remember Last Selected Agent Install Domain")]
        public bool RememberLastSelectedAgentInstallDomain { get; set; }

        [Category("Agent Install Wizard")]
        [Description("Last Selected Agent Domain")]
        [DisplayName("Last Selected Agent Install Domain")]
        public string LastSelectedAgentInstallDomain { get; set; }

        [Category("Agent Install Wizard")]
        [Description("Enable Windows 2008 Change Tracking command")]
        [DisplayName("Enable Windows 2008 Change Tracking command")]
        public string EnableWin2008ChangeTrackingCmd { get; set; }

        [Category("Agent Install Wizard")]
        [Description("Disable Windows 2008 Change Tracking command")]
        [DisplayName("Disable Windows 2008 Change Tracking command")]
        public string DisableWin2008ChangeTrackingCmd { get; set; }

        /// <summary>
        /// Raw is still a public read/write string, so XmlSerializer writes it as its own element
        /// next to the node that RawData returns.
        /// </summary>
        [Browsable(false)]
        [SldTreeNodeAttribute("ASM.xml", false, typeof(SldRawFileView))]
        public string Raw { get; set; }


        /// <summary>
        /// Receives the node that is passed to the RawData setter.
        /// </summary>
        private XmlNode _RawData = null;
        [Browsable(false)]
        [XmlAnyElement("RawData")]
        public XmlNode RawData
        {
            get
            {
                // Each read creates a new document and element from the current Raw, so nothing is
                // cached and every call returns a separate node.
                XmlDocument doc = new XmlDocument();

                XmlElement root = doc.CreateElement("RawData");

                // CDATA keeps characters such as < and & in Raw from being escaped or read as
                // markup, so Raw = "<a>1</a>" is written as
                // <RawData><![CDATA[<a>1</a>]]></RawData>.
                XmlCDataSection cdata = doc.CreateCDataSection(this.Raw);

                root.AppendChild(cdata);

                return root;
            }
            set
            {
                // The node is stored as given, and the getter builds its result from Raw, not from
                // this field.
                _RawData = value;
            }
        }
    }
}
