using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinListView;
using SolneLio.AA.Server.Management.Core;
using SolneLio.AA.Server.Management.Core.Maintenance.Purging;

namespace SolneLio.AA.ServerManagement.MaintenanceTab
{
    /// <summary>
    /// The maintenance tab: one row per purge (alert log, GPO backups, AD backups) with its
    /// schedule and last run. Double-clicking a row opens its purge dialog.
    /// </summary>
    public class AsmMaintenanceListViewControl : UserControl
    {
        private static readonly AsmPurgeType[] PURGE_TYPES = new AsmPurgeType[] { AsmPurgeType.AlertLog, AsmPurgeType.GPOHistory, AsmPurgeType.ADBackups };

        private System.ComponentModel.IContainer components;
        private UltraListView _ListViewMaintenance;
        private ContextMenuStrip _ContextMenuStrip;
        private AsmToolStripMenuItem _ToolStripMenuItemSettings;
        private AsmToolStripMenuItem _ToolStripMenuItemRunNow;

        public AsmMaintenanceListViewControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads the purge settings of every purge type and fills the list.
        /// </summary>
        public void Initialize()
        {
            _ToolStripMenuItemSettings.Action = AsmShell.Maintenance.ShowPurgeSettingsDialogAction;
            _ToolStripMenuItemRunNow.Action = AsmShell.Maintenance.RunPurgeAction;

            _ListViewMaintenance.Items.Clear();
            try
            {
                foreach (AsmPurgeType purgeType in PURGE_TYPES)
                {
                    AsmMaintenanceListViewItem item = new AsmMaintenanceListViewItem(MsPurgeSettings.GetSettings(purgeType));
                    SetItemText(item);
                    _ListViewMaintenance.Items.Add(item);
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, AsmShell.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shows the given settings in the row of their purge type.
        /// </summary>
        public void RefreshPurgeSettingItem(MsPurgeSettings settings)
        {
            foreach (AsmMaintenanceListViewItem item in _ListViewMaintenance.Items)
            {
                if (item.PurgeSettings.PurgeType == settings.PurgeType)
                {
                    item.PurgeSettings = settings;
                    SetItemText(item);
                }
            }
        }

        private static void SetItemText(AsmMaintenanceListViewItem item)
        {
            MsPurgeSettings settings = item.PurgeSettings;
            item.Value = GetPurgeName(settings.PurgeType);
            item.SubItems["STATUS"].Value = settings.Enabled ? "Enabled" : "Disabled";
            item.SubItems["SCHEDULE"].Value = settings.Scheduled == null ? string.Empty : settings.Scheduled.ToString().Trim();
            item.SubItems["LAST_RUN"].Value = settings.HasRun ? settings.LastRun.ToString() : "Never";
        }

        private static string GetPurgeName(AsmPurgeType purgeType)
        {
            switch (purgeType)
            {
                case AsmPurgeType.AlertLog:
                    return "Purge Audit Events";
                case AsmPurgeType.GPOHistory:
                    return "Purge GPO Backups";
                default:
                    return "Purge AD Backups";
            }
        }

        private void OnListViewMaintenanceItemActivated(object sender, ItemActivatedEventArgs e)
        {
            AsmMaintenanceListViewItem item = e.Item as AsmMaintenanceListViewItem;
            AsmShell.Maintenance.ActivePurgeSettings = item == null ? null : item.PurgeSettings;
        }

        private void OnListViewMaintenanceItemDoubleClick(object sender, ItemDoubleClickEventArgs e)
        {
            AsmMaintenanceListViewItem item = e.Item as AsmMaintenanceListViewItem;
            if (item == null)
                return;

            AsmShell.Maintenance.ActivePurgeSettings = item.PurgeSettings;
            AsmShell.Maintenance.ShowPurgeSettingsDialogAction.Execute();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._ListViewMaintenance = new UltraListView();
            this._ContextMenuStrip = new ContextMenuStrip(this.components);
            this._ToolStripMenuItemSettings = new AsmToolStripMenuItem(this.components);
            this._ToolStripMenuItemRunNow = new AsmToolStripMenuItem(this.components);
            this._ContextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // _ContextMenuStrip
            // 
            this._ContextMenuStrip.Items.AddRange(new ToolStripItem[] {
            this._ToolStripMenuItemSettings,
            this._ToolStripMenuItemRunNow});
            this._ContextMenuStrip.Name = "_ContextMenuStrip";
            this._ToolStripMenuItemSettings.Name = "_ToolStripMenuItemSettings";
            this._ToolStripMenuItemSettings.Text = "Purge &Settings...";
            this._ToolStripMenuItemRunNow.Name = "_ToolStripMenuItemRunNow";
            this._ToolStripMenuItemRunNow.Text = "&Run Scheduled Purge Now";
            // 
            // _ListViewMaintenance
            // 
            this._ListViewMaintenance.MainColumn.Text = "Maintenance Task";
            this._ListViewMaintenance.MainColumn.Width = 200;
            this._ListViewMaintenance.SubItemColumns.AddRange(new UltraListViewSubItemColumn[] {
            new UltraListViewSubItemColumn("STATUS") { Text = "Status", Width = 80 },
            new UltraListViewSubItemColumn("SCHEDULE") { Text = "Schedule", Width = 350 },
            new UltraListViewSubItemColumn("LAST_RUN") { Text = "Last Run", Width = 150 }});
            this._ListViewMaintenance.ContextMenuStrip = this._ContextMenuStrip;
            this._ListViewMaintenance.Dock = DockStyle.Fill;
            this._ListViewMaintenance.FullRowSelect = true;
            this._ListViewMaintenance.MultiSelect = false;
            this._ListViewMaintenance.Name = "_ListViewMaintenance";
            this._ListViewMaintenance.View = UltraListViewStyle.Details;
            this._ListViewMaintenance.ItemActivated += new ItemActivatedEventHandler(this.OnListViewMaintenanceItemActivated);
            this._ListViewMaintenance.ItemDoubleClick += new ItemDoubleClickEventHandler(this.OnListViewMaintenanceItemDoubleClick);
            // 
            // AsmMaintenanceListViewControl
            // 
            this.Controls.Add(this._ListViewMaintenance);
            this.Name = "AsmMaintenanceListViewControl";
            this.Size = new System.Drawing.Size(600, 300);
            this._ContextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
