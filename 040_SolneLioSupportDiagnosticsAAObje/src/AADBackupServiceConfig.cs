/*
 * Holds settings for the AD backup service: a list of domains, backup, debug log and temp paths,
 * and two integer start times, each grouped by Category for display in a property grid. Raw
 * carries free text. During XML serialization it is written through RawData, which wraps it in a
 * CDATA section so that markup characters in it are not escaped.
 */
using System;
using System.Xml.Serialization;
using System.Xml;
using System.ComponentModel;

namespace SolneLio.Support.Diagnostics.AA.ObjectModel
{
    public class AadBackupServiceConfig
    {
        #region Object Definition

        [Category("Domains")]
        public String[] Domains { get; set; }

        [Category("AD Backup Service Configuration")]
        public String BackupPath { get; set; }

        [Category("AD Backup Service Configuration")]
        public String DebugLog { get; set; }

        [Category("AD Backup Service Configuration")]
        public String TempFolder { get; set; }

        [Category("AD Backup Service Configuration")]
        public Int32 StartTime1 { get; set; }

        [Category("AD Backup Service Configuration")]
        public Int32 StartTime2 { get; set; }

        /// <summary>
        /// Holds whatever node is assigned to RawData.
        /// </summary>
        XmlNode _RawData;

        /// <summary>
        /// Hidden from the property grid. Its text is what the RawData getter wraps.
        /// </summary>
        [Browsable(false)]
        public String Raw { get; set; }

        [XmlAnyElement("RawData")]
        [Browsable(false)]
        public XmlNode RawData
        {

            get
            {
                // Each read builds a new XmlDocument, because XmlElement and XmlCDataSection can
                // only be created by a document. The returned element is never appended to that
                // document.
                XmlDocument xmlDoc = new System.Xml.XmlDocument();
                System.Xml.XmlElement xmlNode = xmlDoc.CreateElement("RawData");
                System.Xml.XmlCDataSection cdata = xmlDoc.CreateCDataSection(this.Raw);

                xmlNode.AppendChild(cdata);

                return xmlNode;
            }
            set
            {
                _RawData = value;
            }
        }

        #endregion
    }
}
