/*
 * Holds service settings as public properties for property-grid display: an array of domains, an
 * interval in seconds, a path, and two more values kept as strings. Raw is hidden from the grid
 * and is serialized through RawData, which wraps it in a CDATA section the same way AadAsmXml
 * does.
 */
using System.Xml; 

using System.Xml.Serialization; 

using SolneLio.Support.Diagnostics.Common.DataViews;

using SolneLio.Support.Diagnostics.Attributes;

using System.ComponentModel;



using System.Data.Linq;


using System.Windows.Forms;


using System.ComponentModel.Design;


namespace SolneLio.Support.Diagnostics.AA.ObjectModel
{
    public class AadGPOHistoryServiceConfig
    {
        [Category("Domains")]
        public string[] Domains { get; set; }

        /// <summary>
        /// The name fixes the unit, so 3600 means one hour, and no range check is made.
        /// </summary>
        [Category("GPO History Service Configuration")]
        public int HistoryInterval_InSeconds { get; set; }

        [Category("GPO History Service Configuration")]
        public string HistoryPath { get; set; }

        /// <summary>
        /// Typed as a string rather than a bool, so its text is stored and shown without any
        /// parsing.
        /// </summary>
        [Category("GPO History Service Configuration")]
        public string PDCOnly { get; set; }

        [Category("GPO History Service Configuration")]
        public string DebugLog { get; set; }

        [Browsable(false)]
        public string Raw { get; set; }

        private XmlNode _RawData = null;
        [Browsable(false)]
        [XmlAnyElement("RawData")]
        public XmlNode RawData
        {
            get
            {
                // Every read builds a new document and RawData element from the current Raw.
                XmlDocument doc = new XmlDocument();

                XmlElement root = doc.CreateElement("RawData");

                //make sure invalid xml does not fail
                XmlCDataSection cdata = doc.CreateCDataSection(this.Raw);

                root.AppendChild(cdata);

                return root;
            }
            set
            {
                // The node is kept as given, and the getter builds its result only from Raw.
                _RawData = value;
            }
        }
    }
}
