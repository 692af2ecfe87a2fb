/*
 * Holds one backup-set record made of a domain name, a count and the last backup time, with all
 * three shown under one property-grid category.
 */
using System;
using System.ComponentModel;
using SolneLio.Support.Diagnostics.Attributes;
using SolneLio.Support.Diagnostics.Common;

namespace SolneLio.Support.Diagnostics.AA.ObjectModel
{
    [SldTreeText("LastBackup")]
    public class AadADBackupData
    {
        [Category("Backup Set")]
        public string Domain { get; set; }
        [Category("Backup Set")]
        public int Count { get; set; }
        [Category("Backup Set")]
        public DateTime LastBackup { get; set; }
    }

 }
