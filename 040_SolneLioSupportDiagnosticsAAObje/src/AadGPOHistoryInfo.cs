/*
 * Summarises a history of backups along with its last purge details. The backup array is hidden
 * from the property grid and serialized as repeated Backup elements, while the four purge fields
 * are shown with friendly display names.
 */
using System;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;

namespace SolneLio.Support.Diagnostics.AA.ObjectModel
{
    public class AadGPOHistoryInfo
    {
        [XmlElement(ElementName = "Backup")]
        [Browsable(false)]
        public AadGPOHistoryData[] Backups { get; set; }
        [Category("GPO History")]
        [DisplayName("Last Purge")]
        [Description("The date the last purged occurred")]
        public DateTime LastPurged { get; set; }
        [Category("GPO History")]
        [DisplayName("Last Purged By")]
        [Description("The use who performed the last purged")]
        public string LastPurgedBy { get; set; }
        [Category("GPO History")]
        [DisplayName("Purge Method")]
        [Description("The method used to perform the purge")]
        public string PurgeMethod { get; set; }
        /// <summary>
        /// PurgeCount defaults to 0 and LastPurged to DateTime.MinValue when nothing sets them.
        /// </summary>
        [Category("GPO History")]
        [DisplayName("Purge Count")]
        [Description("The of recoreds purged")]
        public int PurgeCount { get; set; }

    }
}
