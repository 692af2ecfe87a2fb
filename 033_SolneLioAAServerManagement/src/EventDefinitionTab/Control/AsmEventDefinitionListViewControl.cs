using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinListView;
using SolneLio.AA.Server.Configuration;
using SolneLio.AA.Server.DataContext;
using SolneLio.AA.Server.Management.Core;

namespace SolneLio.AA.ServerManagement.EventDefinitionTab.Control
{
    /// <summary>
    /// The audit definitions tab: every event definition that is not hidden, sorted by type and
    /// name. The check box of a row turns the definition on or off and saves it; double-clicking
    /// a row shows the definition's information.
    /// </summary>
    public class AsmEventDefinitionListViewControl : UserControl
    {
        private System.ComponentModel.IContainer components;
        private UltraListView _ListViewEventDefinitions;
        private ContextMenuStrip _ContextMenuStrip;
        private AsmToolStripMenuItem _ToolStripMenuItemRefresh;
        private AsmToolStripMenuItem _ToolStripMenuItemImport;

        public AsmEventDefinitionListViewControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads the event definitions from the database into the controller and fills the list.
        /// </summary>
        public void Initialize()
        {
            _ToolStripMenuItemRefresh.Action = AsmShell.EventDefinitions.RefreshAction;
            _ToolStripMenuItemImport.Action = AsmShell.EventDefinitions.ImportEventDefinitionsAction;

            // Checking the rows while loading must not save the definitions again.
            AsmShell.EventDefinitions.IsLoadingEventDefinitionList = true;
            _ListViewEventDefinitions.BeginUpdate();
            try
            {
                _ListViewEventDefinitions.Items.Clear();
                AsmShell.EventDefinitions.EventDefinitions = GetEventDefinitions();

                foreach (AsmEventDefinition definition in AsmShell.EventDefinitions.EventDefinitions)
                {
                    AsmEventDefinitionListViewItem item = new AsmEventDefinitionListViewItem();
                    item.Value = definition.DefinitionName;
                    item.SubItems["TYPE"].Value = definition.DefinitionType;
                    item.SubItems["AD_VERSION"].Value = definition.ADVersion;
                    item.SubItems["EVENT_ID"].Value = definition.EventCode;
                    item.EventDefinition = definition;
                    item.ActivateAction = new AsmActivateEventDefinitionAction(definition);
                    item.CheckChangedAction = new AsmSaveEventDefinitionEnabledAction(definition);
                    item.DoubleClickAction = new AsmShowEventDefinitionDialogAction(definition);
                    item.Checked = definition.IsEnabled;
                    _ListViewEventDefinitions.Items.Add(item);

                    _ListViewEventDefinitions.ItemActivated += item.OnSelected;
                    _ListViewEventDefinitions.ItemCheckStateChanged += item.OnCheckChanged;
                    _ListViewEventDefinitions.ItemDoubleClick += item.OnDoubleClick;
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, AsmShell.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                _ListViewEventDefinitions.EndUpdate();
                AsmShell.EventDefinitions.IsLoadingEventDefinitionList = false;
            }
        }

        /// <summary>
        /// Drops the rows' handlers and loads the list again.
        /// </summary>
        public void Reinitialize()
        {
            foreach (AsmEventDefinitionListViewItem item in _ListViewEventDefinitions.Items)
            {
                _ListViewEventDefinitions.ItemActivated -= item.OnSelected;
                _ListViewEventDefinitions.ItemCheckStateChanged -= item.OnCheckChanged;
                _ListViewEventDefinitions.ItemDoubleClick -= item.OnDoubleClick;
            }
            Initialize();
        }

        private static List<AsmEventDefinition> GetEventDefinitions()
        {
            using (AsmEventDefinitionDataContext dataContext = new AsmEventDefinitionDataContext(AsmDataConnectionString.ConnectionString))
            {
                return (from row in dataContext.EventDefinitions
                        where row.IsHidden != true
                        orderby row.DefinitionType, row.DefinitionName
                        select new AsmEventDefinition()
                        {
                            EventDefinitionID = row.EventDefinitionID,
                            DefinitionName = row.DefinitionName,
                            DefinitionType = row.DefinitionType,
                            EventDefinitionCode = row.EventDefinitionCode,
                            ADVersion = row.ADVersion,
                            EventCategory = row.EventCategory,
                            EventType = row.EventType,
                            EventSource = row.EventSource,
                            EventCode = row.EventCode ?? 0,
                            IsEnabled = row.IsEnabled == true,
                            IsHidden = row.IsHidden == true,
                            IsIncluded = row.IsIncluded == true
                        }).ToList();
            }
        }

        /// <summary>
        /// Runs before the rows' own handlers, so the definition holds the new state when its
        /// save action runs.
        /// </summary>
        private void OnListViewEventDefinitionsItemCheckStateChanged(object sender, ItemCheckStateChangedEventArgs e)
        {
            AsmEventDefinitionListViewItem item = e.Item as AsmEventDefinitionListViewItem;
            if (item != null && !AsmShell.EventDefinitions.IsLoadingEventDefinitionList)
                item.EventDefinition.IsEnabled = item.Checked;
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
            this._ListViewEventDefinitions = new UltraListView();
            this._ContextMenuStrip = new ContextMenuStrip(this.components);
            this._ToolStripMenuItemRefresh = new AsmToolStripMenuItem(this.components);
            this._ToolStripMenuItemImport = new AsmToolStripMenuItem(this.components);
            this._ContextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // _ContextMenuStrip
            // 
            this._ContextMenuStrip.Items.AddRange(new ToolStripItem[] {
            this._ToolStripMenuItemRefresh,
            this._ToolStripMenuItemImport});
            this._ContextMenuStrip.Name = "_ContextMenuStrip";
            this._ToolStripMenuItemRefresh.Name = "_ToolStripMenuItemRefresh";
            this._ToolStripMenuItemRefresh.Text = "&Refresh";
            this._ToolStripMenuItemImport.Name = "_ToolStripMenuItemImport";
            this._ToolStripMenuItemImport.Text = "&Import Audit Definitions...";
            // 
            // _ListViewEventDefinitions
            // 
            this._ListViewEventDefinitions.MainColumn.Text = "Audit Definition";
            this._ListViewEventDefinitions.MainColumn.Width = 300;
            this._ListViewEventDefinitions.SubItemColumns.AddRange(new UltraListViewSubItemColumn[] {
            new UltraListViewSubItemColumn("TYPE") { Text = "Type", Width = 150 },
            new UltraListViewSubItemColumn("AD_VERSION") { Text = "AD Version", Width = 80 },
            new UltraListViewSubItemColumn("EVENT_ID") { Text = "Event ID", Width = 70 }});
            this._ListViewEventDefinitions.ViewSettingsDetails.CheckBoxStyle = CheckBoxStyle.CheckBox;
            this._ListViewEventDefinitions.ContextMenuStrip = this._ContextMenuStrip;
            this._ListViewEventDefinitions.Dock = DockStyle.Fill;
            this._ListViewEventDefinitions.FullRowSelect = true;
            this._ListViewEventDefinitions.MultiSelect = false;
            this._ListViewEventDefinitions.Name = "_ListViewEventDefinitions";
            this._ListViewEventDefinitions.View = UltraListViewStyle.Details;
            this._ListViewEventDefinitions.ItemCheckStateChanged += new ItemCheckStateChangedEventHandler(this.OnListViewEventDefinitionsItemCheckStateChanged);
            // 
            // AsmEventDefinitionListViewControl
            // 
            this.Controls.Add(this._ListViewEventDefinitions);
            this.Name = "AsmEventDefinitionListViewControl";
            this.Size = new System.Drawing.Size(600, 300);
            this._ContextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
