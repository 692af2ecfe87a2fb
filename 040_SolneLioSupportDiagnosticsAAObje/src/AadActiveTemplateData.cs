/*
 * Describes one Active Template file: its name, creation and modification times, access attributes
 * and full text content. Properties are grouped by Category for a property grid. During XML
 * serialization, ContentData wraps Content in a CDATA section inside a ContentData element so the
 * file text is kept as written.
 */
using System;
using System.ComponentModel;

using SolneLio.Support.Diagnostics.Attributes;
using SolneLio.Support.Diagnostics.Common.DataViews;
using System.Xml.Serialization;
using System.Xml;

namespace SolneLio.Support.Diagnostics.AA.ObjectModel
{
    /// <summary>
    /// Provides a data structure for Active Template objects
    /// </summary>
    [SldTreeTextAttribute("FileName")]
    public class AadActiveTemplateData
    {
        #region Object Definition

        [Category("Active Template")]
        public String FileName { get; set; }

        [Category("Active Template")]
        public DateTime DateCreated { get; set; }

        [Category("Active Template")]
        public DateTime DateModified { get; set; }

        [Category("Active Template")]
        public String AccessAttributes { get; set; }

        /// <summary>
        /// Hidden from the property grid. Holds the whole file text that the ContentData getter
        /// wraps.
        /// </summary>
        [Browsable(false)]
        [SldTreeNode("Content", false, typeof(SldRawFileView))]
        public String Content { get; set; }

        /// <summary>
        /// Holds whatever node is assigned to ContentData.
        /// </summary>
        XmlNode _ContentData;

        [Browsable(false)]
        [XmlAnyElement("ContentData")]
        public XmlNode ContentData
        {

            get
            {
                // A new document is made on every read so the element and its CDATA child have an
                // owner document. The element itself stays detached from that document.
                XmlDocument xmlDoc = new System.Xml.XmlDocument();
                System.Xml.XmlElement xmlNode = xmlDoc.CreateElement("ContentData");
                System.Xml.XmlCDataSection cdata = xmlDoc.CreateCDataSection(this.Content);

                xmlNode.AppendChild(cdata);

                return xmlNode;
            }
            set 
            {
                _ContentData = value; 
            }
        }

        #endregion
    }
}
