/*
 * Describes Active Directory backup records together with who purged them, when, how and how many.
 * The XML serializer and a property grid both read these same public properties, and the
 * attributes steer each of them.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SolneLio.Support.Diagnostics.AA.ObjectModel
{
    public class AadADBackupInfo
    {
        #region BrowsableMembers
        /// <summary>
        /// Each array entry is written as a sibling Backup element with no wrapping element, and
        /// the array is kept out of the property grid.
        /// </summary>
        [XmlElement(ElementName = "Backup")]
        [Browsable(false)]
        public AadADBackupData[] Backups { get; set; }

        [DisplayName("Last Purged")]
        [Description("Date of the last purge.")]
        [Category("Active Directory Backup")]
        public DateTime LastPurged { get; set; }

        [Category("Active Directory Backup")]
        [DisplayName("Last Purged By")]
        [Description("User who performed the the last purge.")]
        public string LastPurgedBy { get; set; }

        [Description("Method used to purge backups.")]
        [Category("Active Directory Backup")]
        [DisplayName("Purge Method")]
        public string PurgeMethod { get; set; }

        [DisplayName("Purge Count")]
        [Description("Number of backups purged.")]
        [Category("Active Directory Backup")]
        public int PurgeCount { get; set; }
        #endregion
    }
}
