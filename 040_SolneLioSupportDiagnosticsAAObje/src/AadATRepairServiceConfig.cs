/*
 * Holds the repair service settings shown under one property grid category, and carries the Raw
 * text through XML serialization by wrapping it in a RawData element that holds a CDATA section.
 */
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;
using SolneLio.Support.Diagnostics.Attributes;

namespace SolneLio.Support.Diagnostics.AA.ObjectModel
{
    public class AadATRepairServiceConfig
    {
        [Category("AT Repair Service Configuration")]
        public int AutoRepair { get; set; }

        [Category("AT Repair Service Configuration")]
        public int Interval_InSeconds { get; set; }

        [Category("AT Repair Service Configuration")]
        public int SendEmail { get; set; }

        [Category("AT Repair Service Configuration")]
        public string ToEmailAdd { get; set; }

        [Browsable(false)]
        public string Raw { get; set; }

        private XmlNode _RawData;

        [Browsable(false)]
        [XmlAnyElement("RawData")]
        public XmlNode RawData
        {
            // Each read builds a new element in a new document from the current Raw, so the
            // serialized content follows Raw.
            get
            {
                XmlDocument doc = new XmlDocument();
                XmlElement wrapper = doc.CreateElement("RawData");
                XmlCDataSection cData = doc.CreateCDataSection(Raw);
                wrapper.AppendChild(cData);
                return wrapper;
            }
            // On deserialization the incoming node is kept only in _RawData, and Raw is not filled
            // from it.
            set
            {
                _RawData = value;
            }
        }
    }
}
