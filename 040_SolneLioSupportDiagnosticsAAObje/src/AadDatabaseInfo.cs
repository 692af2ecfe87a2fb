/*
 * Carries a snapshot of a database's settings, sizes, dates and object lists as plain settable
 * properties. The Category attributes split them in a property grid into one main group plus
 * separate groups for roles, users, tables, stored procedures and views. No member computes or
 * checks anything, so the values are only as consistent as whatever fills them.
 */
using System;
using System.ComponentModel;
using SolneLio.Support.Diagnostics.Attributes;
using SolneLio.Support.Diagnostics.Common;

namespace SolneLio.Support.Diagnostics.AA.ObjectModel
{
    public class AadDatabaseInfo
    {
        [Category("Active Administrator Database")]
        public string AADatabaseVersion { get; set; }
        /// <summary>
        /// The five string arrays are null, not empty, until assigned, so readers must check for
        /// null before enumerating them.
        /// </summary>
        [Category("Roles")]
        public string[] Roles { get; set; }
        [Category("Users")]
        public string[] Users { get; set; }
        [Category("Tables")]
        public string[] Tables { get; set; }
        [Category("Store Procedures")]
        public string[] StoreProcedures { get; set; }
        [Category("Views")]
        public string[] Views { get; set; }
        /// <summary>
        /// No unit is attached to the size fields: SpaceAvailable, DataSpaceUsage, IndexSpaceUsage
        /// and Size are stored exactly as given.
        /// </summary>
        [Category("Active Administrator Database")]
        public double SpaceAvailable { get; set; }
        [Category("Active Administrator Database")]
        public bool CaseSensitive { get; set; }
        [Category("Active Administrator Database")]
        public string Collation { get; set; }
        [Category("Active Administrator Database")]
        public string CompatibilityLevel { get; set; }
        [Category("Active Administrator Database")]
        public DateTime CreateDate { get; set; }
        [Category("Active Administrator Database")]
        public string DatabaseGuid { get; set; }
        [Category("Active Administrator Database")]
        public double DataSpaceUsage { get; set; }
        [Category("Active Administrator Database")]
        public string ID { get; set; }
        [Category("Active Administrator Database")]
        public double IndexSpaceUsage { get; set; }
        /// <summary>
        /// An unset backup date stays at DateTime.MinValue, the default for DateTime.
        /// </summary>
        [Category("Active Administrator Database")]
        public DateTime LastBackupDate { get; set; }
        [Category("Active Administrator Database")]
        public DateTime LastLogBackupDate { get; set; }
        [Category("Active Administrator Database")]
        public string Name { get; set; }
        [Category("Active Administrator Database")]
        public string Owner { get; set; }
        [Category("Active Administrator Database")]
        public double Size { get; set; }
        [Category("Active Administrator Database")]
        public string Status { get; set; }
        [Category("Active Administrator Database")]
        public string Version { get; set; }

    }
}
