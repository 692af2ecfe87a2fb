/*
 * Summarizes backups for one domain, giving how many there are and when the latest was taken, and
 * the tree labels each entry by LastBackup.
 */
using System;
using System.ComponentModel;
using SolneLio.Support.Diagnostics.Attributes;

namespace SolneLio.Support.Diagnostics.AA.ObjectModel
{
    [SldTreeText("LastBackup")]
    public class AadGPOHistoryData
    {
        [Category("Backup Set")]
        public string Domain { get; set; }

        [Category("Backup Set")]
        public int Count { get; set; }

        [Category("Backup Set")]
        public DateTime LastBackup { get; set; }
    }
}
