using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SolneLio.Support.Diagnostics.AA.ObjectModel.Controls
{
    /// <summary>
    /// Shows the purge history of a backup store and, on the second tab, its backup sets.
    /// </summary>
    public abstract class AadBackupsDataView : AadGridDataView
    {
        protected ListView _ListViewBackups;

        protected AadBackupsDataView()
            : base("Backups")
        {
            this._ListViewBackups = new ListView();
            this._ListViewBackups.Dock = DockStyle.Fill;
            this._ListViewBackups.View = View.Details;
            this._ListViewBackups.FullRowSelect = true;
            this._ListViewBackups.Columns.Add("Domain", 250);
            this._ListViewBackups.Columns.Add("Count", 80);
            this._ListViewBackups.Columns.Add("Last Backup", 200);
            this._TabPageDetails.Controls.Add(this._ListViewBackups);
        }

        protected override void OnDataChanged(EventArgs e)
        {
            base.OnDataChanged(e);
            this._PropertyGrid.SelectedObject = this.Data;
            this._ListViewBackups.Items.Clear();
        }

        protected void AddBackup(string domain, int count, DateTime lastBackup)
        {
            this._ListViewBackups.Items.Add(new ListViewItem(new string[] { domain, count.ToString(), lastBackup.ToString() }));
        }
    }

    public class AadADBackupsDataView : AadBackupsDataView
    {
        protected override void OnDataChanged(EventArgs e)
        {
            base.OnDataChanged(e);
            AadADBackupInfo info = (AadADBackupInfo)this.Data;
            if (info == null || info.Backups == null) return;
            foreach (AadADBackupData backup in info.Backups)
            {
                AddBackup(backup.Domain, backup.Count, backup.LastBackup);
            }
        }
    }

    public class AadGPOHistoryBackupsDataView : AadBackupsDataView
    {
        protected override void OnDataChanged(EventArgs e)
        {
            base.OnDataChanged(e);
            AadGPOHistoryInfo info = (AadGPOHistoryInfo)this.Data;
            if (info == null || info.Backups == null) return;
            foreach (AadGPOHistoryData backup in info.Backups)
            {
                AddBackup(backup.Domain, backup.Count, backup.LastBackup);
            }
        }
    }
}
