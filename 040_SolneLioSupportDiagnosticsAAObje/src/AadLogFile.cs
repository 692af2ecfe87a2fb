/*
 * Describes one log file, with its timestamps and access attributes, labelled in the tree by
 * FileName, and carries the file text in Raw. Raw appears as a Content tree node in a raw file
 * view. In XML, Raw is wrapped in a Content element that holds a CDATA section.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;
using SolneLio.Support.Diagnostics.Attributes;
using SolneLio.Support.Diagnostics.Common.DataViews;

namespace SolneLio.Support.Diagnostics.AA.ObjectModel
{
    [SldTreeText("FileName")]
    public class AadLogFile
    {
        [Category("Log File")]
        public string FileName { get; set; }

        [Category("Log File")]
        public DateTime Created { get; set; }

        [Category("Log File")]
        public DateTime LastWrite { get; set; }

        [Category("Log File")]
        public string AccessAttributes { get; set; }

        [SldTreeNode("Content", false, typeof(SldRawFileView))]
        [Browsable(false)]
        public string Raw { get; set; }

        private XmlNode _RawData;

        [Browsable(false)]
        [XmlAnyElement("Content")]
        public XmlNode RawData
        {
            // Each read builds a new element in a new document from the current Raw, so the
            // serialized text follows Raw.
            get
            {
                XmlDocument doc = new XmlDocument();
                XmlElement wrapper = doc.CreateElement("Content");
                XmlCDataSection cData = doc.CreateCDataSection(Raw);
                wrapper.AppendChild(cData);
                return wrapper;
            }
            // Incoming Content nodes are kept only in _RawData, and Raw is not filled from them.
            set
            {
                _RawData = value;
            }
        }
    }
}
