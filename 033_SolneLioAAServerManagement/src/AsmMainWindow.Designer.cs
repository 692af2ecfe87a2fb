namespace SolneLio.AA.ServerManagement
{
    partial class AsmMainWindow
    {
        private System.ComponentModel.IContainer components;

        private Infragistics.Win.UltraWinTabControl.UltraTabControl _TabControlMain;

        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage _TabSharedControlsPageCollectionMonitor;

        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl _TabPageControlMain;

        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl _TabPageControlAuditDefinitions;

        private System.Windows.Forms.StatusStrip _StatusBarMain;

        //menu
        private System.Windows.Forms.MenuStrip _ToolStripMenuBarMain;

        //window tool bar
        private System.Windows.Forms.ToolStrip _ToolStripCollectionMonitor;
        private System.Windows.Forms.ToolStrip _ToolStripAuditDefinition;

        //window menus
        private AsmToolStripMenuItem _AsmToolStripMenuItemFile;
        private AsmToolStripMenuItem _AsmToolStripMenuItemExit;

        private AsmToolStripMenuItem _AsmToolStripMenuItemAgents;
        private AsmToolStripMenuItem _AsmToolStripMenuItemInstall;
        private AsmToolStripMenuItem _AsmToolStripMenuItemProperties;
        private AsmToolStripMenuItem _AsmToolStripMenuItemRemove;
        private AsmToolStripMenuItem _AsmToolStripMenuItemActivate;
        private AsmToolStripMenuItem _AsmToolStripMenuItemRefreshAgents;
        private AsmToolStripMenuItem _AsmToolStripMenuItemGroupBy;
        private AsmToolStripMenuItem _AsmToolStripMenuItemGroupByDomain;
        private AsmToolStripMenuItem _AsmToolStripMenuItemGroupByStatus;
        private AsmToolStripMenuItem _AsmToolStripMenuItemAgentComputer;

        private AsmToolStripMenuItem _AsmToolStripMenuItemTools;
        private AsmToolStripMenuItem _AsmToolStripMenuItemOptions;

        private AsmToolStripMenuItem _AsmToolStripMenuItemHelp;
        private AsmToolStripMenuItem _AsmToolStripMenuItemAbout;

        //window tool bar items
        private AsmToolStripButtonItem _AsmToolStripButtonItemProperties;
        private AsmToolStripButtonItem _AsmToolStripButtonItemRemove;
        private AsmToolStripButtonItem _AsmToolStripButtonItemActivate;
        private System.Windows.Forms.ToolStripDropDownButton _ToolStripDropDownButtonGroupBy;
        private AsmToolStripMenuItem _AsmToolBarMenuItemGroupByDomain;
        private AsmToolStripMenuItem _AsmToolBarMenuItemGroupByStatus;
        private AsmToolStripMenuItem _AsmToolBarMenuItemGroupByAgentComputer;

        private AsmToolStripButtonItem _AsmToolStripButtonItemImport;

        private System.Windows.Forms.ToolStripStatusLabel _ToolStripStatusLabelStatus;

        private AsmShowComputerPropertiesDialogAction _AsmShowAddInstallDialogAction;
        private AsmToolStripButtonItem _AsmToolStripButtonItemDeactivate;
        private AsmToolStripMenuItem _AsmToolStripMenuItemDeactivate;
        private System.Windows.Forms.ImageList _ImageListCollectionAgents;

        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private System.Windows.Forms.ToolStrip _ToolStripAlertConditions;

        private AsmToolStripButtonItem _AsmToolStripButtonItemNewAlert;
        private AsmToolStripButtonItem _AsmToolStripButtonItemDeleteAlert;
        private AsmToolStripMenuItem _AsmToolStripMenuItemAlertConditions;
        private AsmToolStripMenuItem _AsmToolStripMenuItemNewAlert;
        private AsmToolStripMenuItem _AsmToolStripMenuItemDeleteAlert;
        private AsmToolStripButtonItem _AsmToolStripButtonItemUpdateAgent;
        private AsmToolStripButtonItem _AsmToolStripButtonItemUpdateAll;
        private AsmToolStripMenuItem _AsmToolStripMenuItemUpdate;
        private AsmToolStripMenuItem _AsmAllToolStripMenuItemUpdateAll;
        private AsmShowUpdateDCAgentDialogAction _AsmShowUpdateSelectedDCAgentDialogAction;
        private AsmToolStripButtonItem _AsmToolStripButtonItemInstall;
        private AsmAlertTreeView _AlertTreeView;
        private AsmToolStripButtonItem _ToolStripButtonItemEditAlert;
        private AsmToolStripMenuItem _FileMenuItemEditAlert;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private AsmToolStripButtonItem _ToolStripButtonItemCollapseAll;
        private AsmToolStripButtonItem _ToolStripButtonItemExpandAll;
        private AsmToolStripButtonItem _ToolStripButtonItemResetTree;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private AsmToolStripMenuItem _ToolStripMenuItemExpandAllAlerts;
        private AsmToolStripMenuItem _ToolStripMenuItemCollapseAllAlerts;
        private AsmToolStripMenuItem _ToolStripMenuItemResetAlertTree;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private AsmToolStripButtonItem _ToolStripButtonItemSortAlertsAscending;
        private AsmToolStripButtonItem _AsmToolStripButtonItemSortAlertsDescending;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private AsmToolStripMenuItem _ToolStripMenuItemSortAlertsAscending;
        private AsmToolStripMenuItem _ToolStripMenuItemSortAlertsDescending;
        private AsmToolStripButtonItem _ToolStripButtonItemRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private AsmToolStripMenuItem _ToolStripMenuItemRefreshAlerts;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private AsmStartPageControl _StartPageControl;
        private AsmToolStripMenuItem _ToolStripMenuItemShowHelp;
        private AsmToolStripButtonItem _ToolStripButtonPurgeEvents;
        private AsmToolStripMenuItem ToolStripMenuItemTasks;
        private AsmShowStartPageAction _AsmShowStartPageAction;
        private AsmStartAuditTableImportWizardAction _AsmStartAuditTableImportWizardAction;
        private System.Windows.Forms.ToolStripMenuItem removeOrphanedAgentsToolStripMenuItem;
        private AsmToolStripMenuItem _ToolStripMenuItemRemove5xOrphanedAgents;
        private AsmToolStripMenuItem _ToolStripMenuItemRemove4xOrphandAgents;

        private AsmToolStripMenuItem _ToolStripMenuItemServiceMonitoringPolicy;

        private AsmToolStripMenuItem _ToolStripMenuItemRemoveOrphandAdvancedAuditAgent;
        private AsmToolStripMenuItem _ToolStripMenuItemPurgeGPOBackups;
        private AsmToolStripMenuItem _AsmToolStripMenuItemPurgeADBackups;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private SolneLio.AA.ServerManagement.MaintenanceTab.AsmMaintenanceListViewControl _MaintenanceListView;
        private SolneLio.AA.ServerManagement.CollectionAgentsTab.Controls.AsmCollectionMonitorListViewControl _AsmCollectionMonitorListViewControl;
        private SolneLio.AA.ServerManagement.EventDefinitionTab.Control.AsmEventDefinitionListViewControl _AsmEventDefinitionListViewControl;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private AsmToolStripMenuItem _AsmToolStripButtonItemRefresh;
        private AsmToolStripMenuItem _ToolStripMenuItemRefreshSelectedDC;
        private AsmToolStripMenuItem _AsmToolStripMenuItemRefresh;
        private AsmToolStripMenuItem _MenuItemRefreshSelectedDC;
        private AsmToolStripMenuItem _AsmToolStripMenuItemSetDatabase;
        private AsmToolStripMenuItem _AsmToolStripMenuItemStartConfigWizard;
        private AsmToolStripMenuItem _AsmToolStripMenuItemBackupADNow;
        private AsmToolStripMenuItem _ToolStripMenuItemPurgeAuditEvents;
        private AsmToolStripMenuItem _ToolStripMenuItemImport;
        private AsmToolStripMenuItem _AsmToolStripMenuItemImportAuditDefinitions;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AsmMainWindow));
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this._StartPageControl = new AsmStartPageControl();
            this._TabPageControlMain = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this._AsmCollectionMonitorListViewControl = new SolneLio.AA.ServerManagement.CollectionAgentsTab.Controls.AsmCollectionMonitorListViewControl();
            this._ToolStripCollectionMonitor = new System.Windows.Forms.ToolStrip();
            this._AsmToolStripButtonItemInstall = new AsmToolStripButtonItem(this.components);
            this._AsmToolStripButtonItemProperties = new AsmToolStripButtonItem(this.components);
            this._AsmToolStripButtonItemRemove = new AsmToolStripButtonItem(this.components);
            this._AsmToolStripButtonItemActivate = new AsmToolStripButtonItem(this.components);
            this._AsmToolStripButtonItemDeactivate = new AsmToolStripButtonItem(this.components);
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this._AsmToolStripButtonItemRefresh = new AsmToolStripMenuItem(this.components);
            this._ToolStripMenuItemRefreshSelectedDC = new AsmToolStripMenuItem(this.components);
            this._ToolStripDropDownButtonGroupBy = new System.Windows.Forms.ToolStripDropDownButton();
            this._AsmToolBarMenuItemGroupByDomain = new AsmToolStripMenuItem(this.components);
            this._AsmToolBarMenuItemGroupByStatus = new AsmToolStripMenuItem(this.components);
            this._AsmToolBarMenuItemGroupByAgentComputer = new AsmToolStripMenuItem(this.components);
            this._AsmToolStripButtonItemUpdateAgent = new AsmToolStripButtonItem(this.components);
            this._AsmShowUpdateSelectedDCAgentDialogAction = new AsmShowUpdateDCAgentDialogAction(this.components);
            this._AsmToolStripButtonItemUpdateAll = new AsmToolStripButtonItem(this.components);
            this._TabPageControlAuditDefinitions = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this._AsmEventDefinitionListViewControl = new SolneLio.AA.ServerManagement.EventDefinitionTab.Control.AsmEventDefinitionListViewControl();
            this._ToolStripAuditDefinition = new System.Windows.Forms.ToolStrip();
            this._AsmToolStripButtonItemImport = new AsmToolStripButtonItem(this.components);
            this._ToolStripButtonPurgeEvents = new AsmToolStripButtonItem(this.components);
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this._AlertTreeView = new AsmAlertTreeView(this.components);
            this._ToolStripAlertConditions = new System.Windows.Forms.ToolStrip();
            this._AsmToolStripButtonItemNewAlert = new AsmToolStripButtonItem(this.components);
            this._ToolStripButtonItemEditAlert = new AsmToolStripButtonItem(this.components);
            this._AsmToolStripButtonItemDeleteAlert = new AsmToolStripButtonItem(this.components);
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this._ToolStripButtonItemRefresh = new AsmToolStripButtonItem(this.components);
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this._ToolStripButtonItemCollapseAll = new AsmToolStripButtonItem(this.components);
            this._ToolStripButtonItemExpandAll = new AsmToolStripButtonItem(this.components);
            this._ToolStripButtonItemResetTree = new AsmToolStripButtonItem(this.components);
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this._ToolStripButtonItemSortAlertsAscending = new AsmToolStripButtonItem(this.components);
            this._AsmToolStripButtonItemSortAlertsDescending = new AsmToolStripButtonItem(this.components);
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this._MaintenanceListView = new SolneLio.AA.ServerManagement.MaintenanceTab.AsmMaintenanceListViewControl();
            this._TabControlMain = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this._TabSharedControlsPageCollectionMonitor = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this._ToolStripMenuBarMain = new System.Windows.Forms.MenuStrip();
            this._AsmToolStripMenuItemFile = new AsmToolStripMenuItem(this.components);
            this.ToolStripMenuItemTasks = new AsmToolStripMenuItem(this.components);
            this._AsmShowStartPageAction = new AsmShowStartPageAction(this.components);
            this._AsmToolStripMenuItemExit = new AsmToolStripMenuItem(this.components);
            this._AsmToolStripMenuItemAgents = new AsmToolStripMenuItem(this.components);
            this._AsmToolStripMenuItemInstall = new AsmToolStripMenuItem(this.components);
            this._AsmToolStripMenuItemProperties = new AsmToolStripMenuItem(this.components);
            this._AsmToolStripMenuItemRemove = new AsmToolStripMenuItem(this.components);
            this._AsmToolStripMenuItemActivate = new AsmToolStripMenuItem(this.components);
            this._AsmToolStripMenuItemDeactivate = new AsmToolStripMenuItem(this.components);
            this._AsmToolStripMenuItemRefreshAgents = new AsmToolStripMenuItem(this.components);
            this._AsmToolStripMenuItemRefresh = new AsmToolStripMenuItem(this.components);
            this._MenuItemRefreshSelectedDC = new AsmToolStripMenuItem(this.components);
            this._AsmToolStripMenuItemGroupBy = new AsmToolStripMenuItem(this.components);
            this._AsmToolStripMenuItemGroupByDomain = new AsmToolStripMenuItem(this.components);
            this._AsmToolStripMenuItemGroupByStatus = new AsmToolStripMenuItem(this.components);
            this._AsmToolStripMenuItemAgentComputer = new AsmToolStripMenuItem(this.components);
            this._AsmToolStripMenuItemUpdate = new AsmToolStripMenuItem(this.components);
            this._AsmAllToolStripMenuItemUpdateAll = new AsmToolStripMenuItem(this.components);
            this.removeOrphanedAgentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._ToolStripMenuItemRemove4xOrphandAgents = new AsmToolStripMenuItem(this.components);
            this._ToolStripMenuItemRemove5xOrphanedAgents = new AsmToolStripMenuItem(this.components);
            this._ToolStripMenuItemRemoveOrphandAdvancedAuditAgent = new AsmToolStripMenuItem(this.components);
            this._AsmToolStripMenuItemAlertConditions = new AsmToolStripMenuItem(this.components);
            this._AsmToolStripMenuItemNewAlert = new AsmToolStripMenuItem(this.components);
            this._FileMenuItemEditAlert = new AsmToolStripMenuItem(this.components);
            this._AsmToolStripMenuItemDeleteAlert = new AsmToolStripMenuItem(this.components);
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this._ToolStripMenuItemRefreshAlerts = new AsmToolStripMenuItem(this.components);
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this._ToolStripMenuItemExpandAllAlerts = new AsmToolStripMenuItem(this.components);
            this._ToolStripMenuItemCollapseAllAlerts = new AsmToolStripMenuItem(this.components);
            this._ToolStripMenuItemResetAlertTree = new AsmToolStripMenuItem(this.components);
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this._ToolStripMenuItemSortAlertsAscending = new AsmToolStripMenuItem(this.components);
            this._ToolStripMenuItemSortAlertsDescending = new AsmToolStripMenuItem(this.components);
            this._AsmToolStripMenuItemTools = new AsmToolStripMenuItem(this.components);
            this._AsmToolStripMenuItemPurgeADBackups = new AsmToolStripMenuItem(this.components);
            this._ToolStripMenuItemPurgeAuditEvents = new AsmToolStripMenuItem(this.components);
            this._ToolStripMenuItemPurgeGPOBackups = new AsmToolStripMenuItem(this.components);
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this._AsmToolStripMenuItemBackupADNow = new AsmToolStripMenuItem(this.components);
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this._AsmToolStripMenuItemImportAuditDefinitions = new AsmToolStripMenuItem(this.components);
            this._ToolStripMenuItemImport = new AsmToolStripMenuItem(this.components);
            this._AsmStartAuditTableImportWizardAction = new AsmStartAuditTableImportWizardAction(this.components);
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this._ToolStripMenuItemServiceMonitoringPolicy = new AsmToolStripMenuItem(this.components);
            this._AsmToolStripMenuItemStartConfigWizard = new AsmToolStripMenuItem(this.components);
            this._AsmToolStripMenuItemSetDatabase = new AsmToolStripMenuItem(this.components);
            this._AsmToolStripMenuItemOptions = new AsmToolStripMenuItem(this.components);
            this._AsmToolStripMenuItemHelp = new AsmToolStripMenuItem(this.components);
            this._ToolStripMenuItemShowHelp = new AsmToolStripMenuItem(this.components);
            this._AsmToolStripMenuItemAbout = new AsmToolStripMenuItem(this.components);
            this._StatusBarMain = new System.Windows.Forms.StatusStrip();
            this._ToolStripStatusLabelStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this._ImageListCollectionAgents = new System.Windows.Forms.ImageList(this.components);
            this._AsmShowAddInstallDialogAction = new AsmShowComputerPropertiesDialogAction(this.components);
            this.ultraTabPageControl2.SuspendLayout();
            this._TabPageControlMain.SuspendLayout();
            this._ToolStripCollectionMonitor.SuspendLayout();
            this._TabPageControlAuditDefinitions.SuspendLayout();
            this._ToolStripAuditDefinition.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this._ToolStripAlertConditions.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._TabControlMain)).BeginInit();
            this._TabControlMain.SuspendLayout();
            this._ToolStripMenuBarMain.SuspendLayout();
            this._StatusBarMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this._StartPageControl);
            resources.ApplyResources(this.ultraTabPageControl2, "ultraTabPageControl2");
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            // 
            // _StartPageControl
            // 
            this._StartPageControl.BackColor = System.Drawing.Color.FromArgb(77, 103, 162);
            resources.ApplyResources(this._StartPageControl, "_StartPageControl");
            this._StartPageControl.Name = "_StartPageControl";
            // 
            // _TabPageControlMain
            // 
            this._TabPageControlMain.Controls.Add(this._AsmCollectionMonitorListViewControl);
            this._TabPageControlMain.Controls.Add(this._ToolStripCollectionMonitor);
            resources.ApplyResources(this._TabPageControlMain, "_TabPageControlMain");
            this._TabPageControlMain.Name = "_TabPageControlMain";
            // 
            // _AsmCollectionMonitorListViewControl
            // 
            resources.ApplyResources(this._AsmCollectionMonitorListViewControl, "_AsmCollectionMonitorListViewControl");
            this._AsmCollectionMonitorListViewControl.Name = "_AsmCollectionMonitorListViewControl";
            // 
            // _ToolStripCollectionMonitor
            // 
            this._ToolStripCollectionMonitor.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._AsmToolStripButtonItemInstall,
            this._AsmToolStripButtonItemProperties,
            this._AsmToolStripButtonItemRemove,
            this._AsmToolStripButtonItemActivate,
            this._AsmToolStripButtonItemDeactivate,
            this.toolStripDropDownButton1,
            this._ToolStripDropDownButtonGroupBy,
            this._AsmToolStripButtonItemUpdateAgent,
            this._AsmToolStripButtonItemUpdateAll});
            resources.ApplyResources(this._ToolStripCollectionMonitor, "_ToolStripCollectionMonitor");
            this._ToolStripCollectionMonitor.Name = "_ToolStripCollectionMonitor";
            // 
            // _AsmToolStripButtonItemInstall
            // 
            this._AsmToolStripButtonItemInstall.Action = null;
            this._AsmToolStripButtonItemInstall.EnableAfterExecute = false;
            this._AsmToolStripButtonItemInstall.Image = global::SolneLio.AA.ServerManagement.Properties.Resources.deploy_16x16;
            resources.ApplyResources(this._AsmToolStripButtonItemInstall, "_AsmToolStripButtonItemInstall");
            this._AsmToolStripButtonItemInstall.Name = "_AsmToolStripButtonItemInstall";
            this._AsmToolStripButtonItemInstall.RunActionAsync = false;
            // 
            // _AsmToolStripButtonItemProperties
            // 
            this._AsmToolStripButtonItemProperties.Action = null;
            resources.ApplyResources(this._AsmToolStripButtonItemProperties, "_AsmToolStripButtonItemProperties");
            this._AsmToolStripButtonItemProperties.Image = global::SolneLio.AA.ServerManagement.Properties.Resources.gear_information;
            this._AsmToolStripButtonItemProperties.Name = "_AsmToolStripButtonItemProperties";
            this._AsmToolStripButtonItemProperties.RunActionAsync = false;
            // 
            // _AsmToolStripButtonItemRemove
            // 
            this._AsmToolStripButtonItemRemove.Action = null;
            this._AsmToolStripButtonItemRemove.EnableAfterExecute = false;
            resources.ApplyResources(this._AsmToolStripButtonItemRemove, "_AsmToolStripButtonItemRemove");
            this._AsmToolStripButtonItemRemove.Image = global::SolneLio.AA.ServerManagement.Properties.Resources.remove_agent_16x16;
            this._AsmToolStripButtonItemRemove.Name = "_AsmToolStripButtonItemRemove";
            this._AsmToolStripButtonItemRemove.RunActionAsync = false;
            // 
            // _AsmToolStripButtonItemActivate
            // 
            this._AsmToolStripButtonItemActivate.Action = null;
            this._AsmToolStripButtonItemActivate.EnableAfterExecute = false;
            resources.ApplyResources(this._AsmToolStripButtonItemActivate, "_AsmToolStripButtonItemActivate");
            this._AsmToolStripButtonItemActivate.Image = global::SolneLio.AA.ServerManagement.Properties.Resources.activate_agent_16x16;
            this._AsmToolStripButtonItemActivate.Name = "_AsmToolStripButtonItemActivate";
            this._AsmToolStripButtonItemActivate.RunActionAsync = false;
            // 
            // _AsmToolStripButtonItemDeactivate
            // 
            this._AsmToolStripButtonItemDeactivate.Action = null;
            this._AsmToolStripButtonItemDeactivate.EnableAfterExecute = false;
            resources.ApplyResources(this._AsmToolStripButtonItemDeactivate, "_AsmToolStripButtonItemDeactivate");
            this._AsmToolStripButtonItemDeactivate.Image = global::SolneLio.AA.ServerManagement.Properties.Resources.deactivate_agent_16x16;
            this._AsmToolStripButtonItemDeactivate.Name = "_AsmToolStripButtonItemDeactivate";
            this._AsmToolStripButtonItemDeactivate.RunActionAsync = false;
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._AsmToolStripButtonItemRefresh,
            this._ToolStripMenuItemRefreshSelectedDC});
            this.toolStripDropDownButton1.Image = global::SolneLio.AA.ServerManagement.Properties.Resources.refresh_16x16;
            resources.ApplyResources(this.toolStripDropDownButton1, "toolStripDropDownButton1");
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            // 
            // _AsmToolStripButtonItemRefresh
            // 
            this._AsmToolStripButtonItemRefresh.Action = null;
            this._AsmToolStripButtonItemRefresh.Image = global::SolneLio.AA.ServerManagement.Properties.Resources.gear_refresh_16x16;
            this._AsmToolStripButtonItemRefresh.Name = "_AsmToolStripButtonItemRefresh";
            this._AsmToolStripButtonItemRefresh.RunActionAsync = false;
            resources.ApplyResources(this._AsmToolStripButtonItemRefresh, "_AsmToolStripButtonItemRefresh");
            // 
            // _ToolStripMenuItemRefreshSelectedDC
            // 
            this._ToolStripMenuItemRefreshSelectedDC.Action = null;
            resources.ApplyResources(this._ToolStripMenuItemRefreshSelectedDC, "_ToolStripMenuItemRefreshSelectedDC");
            this._ToolStripMenuItemRefreshSelectedDC.Name = "_ToolStripMenuItemRefreshSelectedDC";
            this._ToolStripMenuItemRefreshSelectedDC.RunActionAsync = false;
            // 
            // _ToolStripDropDownButtonGroupBy
            // 
            this._ToolStripDropDownButtonGroupBy.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._AsmToolBarMenuItemGroupByDomain,
            this._AsmToolBarMenuItemGroupByStatus,
            this._AsmToolBarMenuItemGroupByAgentComputer});
            this._ToolStripDropDownButtonGroupBy.Image = global::SolneLio.AA.ServerManagement.Properties.Resources.group_by_16x16;
            resources.ApplyResources(this._ToolStripDropDownButtonGroupBy, "_ToolStripDropDownButtonGroupBy");
            this._ToolStripDropDownButtonGroupBy.Name = "_ToolStripDropDownButtonGroupBy";
            // 
            // _AsmToolBarMenuItemGroupByDomain
            // 
            this._AsmToolBarMenuItemGroupByDomain.Action = null;
            this._AsmToolBarMenuItemGroupByDomain.Checked = true;
            this._AsmToolBarMenuItemGroupByDomain.CheckState = System.Windows.Forms.CheckState.Checked;
            this._AsmToolBarMenuItemGroupByDomain.Name = "_AsmToolBarMenuItemGroupByDomain";
            this._AsmToolBarMenuItemGroupByDomain.RunActionAsync = false;
            resources.ApplyResources(this._AsmToolBarMenuItemGroupByDomain, "_AsmToolBarMenuItemGroupByDomain");
            // 
            // _AsmToolBarMenuItemGroupByStatus
            // 
            this._AsmToolBarMenuItemGroupByStatus.Action = null;
            this._AsmToolBarMenuItemGroupByStatus.Name = "_AsmToolBarMenuItemGroupByStatus";
            this._AsmToolBarMenuItemGroupByStatus.RunActionAsync = false;
            resources.ApplyResources(this._AsmToolBarMenuItemGroupByStatus, "_AsmToolBarMenuItemGroupByStatus");
            // 
            // _AsmToolBarMenuItemGroupByAgentComputer
            // 
            this._AsmToolBarMenuItemGroupByAgentComputer.Action = null;
            this._AsmToolBarMenuItemGroupByAgentComputer.Name = "_AsmToolBarMenuItemGroupByAgentComputer";
            this._AsmToolBarMenuItemGroupByAgentComputer.RunActionAsync = false;
            resources.ApplyResources(this._AsmToolBarMenuItemGroupByAgentComputer, "_AsmToolBarMenuItemGroupByAgentComputer");
            // 
            // _AsmToolStripButtonItemUpdateAgent
            // 
            this._AsmToolStripButtonItemUpdateAgent.Action = this._AsmShowUpdateSelectedDCAgentDialogAction;
            resources.ApplyResources(this._AsmToolStripButtonItemUpdateAgent, "_AsmToolStripButtonItemUpdateAgent");
            this._AsmToolStripButtonItemUpdateAgent.Image = global::SolneLio.AA.ServerManagement.Properties.Resources.gear_preferences;
            this._AsmToolStripButtonItemUpdateAgent.Name = "_AsmToolStripButtonItemUpdateAgent";
            this._AsmToolStripButtonItemUpdateAgent.RunActionAsync = false;
            // 
            // _AsmShowUpdateSelectedDCAgentDialogAction
            // 
            this._AsmShowUpdateSelectedDCAgentDialogAction.Enabled = true;
            this._AsmShowUpdateSelectedDCAgentDialogAction.UpdateMode = SolneLio.AA.Server.Management.Core.AsmUpdateDCAgentMode.Selected;
            // 
            // _AsmToolStripButtonItemUpdateAll
            // 
            this._AsmToolStripButtonItemUpdateAll.Action = null;
            resources.ApplyResources(this._AsmToolStripButtonItemUpdateAll, "_AsmToolStripButtonItemUpdateAll");
            this._AsmToolStripButtonItemUpdateAll.Image = global::SolneLio.AA.ServerManagement.Properties.Resources.gears_preferences;
            this._AsmToolStripButtonItemUpdateAll.Name = "_AsmToolStripButtonItemUpdateAll";
            this._AsmToolStripButtonItemUpdateAll.RunActionAsync = false;
            // 
            // _TabPageControlAuditDefinitions
            // 
            this._TabPageControlAuditDefinitions.Controls.Add(this._AsmEventDefinitionListViewControl);
            this._TabPageControlAuditDefinitions.Controls.Add(this._ToolStripAuditDefinition);
            resources.ApplyResources(this._TabPageControlAuditDefinitions, "_TabPageControlAuditDefinitions");
            this._TabPageControlAuditDefinitions.Name = "_TabPageControlAuditDefinitions";
            // 
            // _AsmEventDefinitionListViewControl
            // 
            resources.ApplyResources(this._AsmEventDefinitionListViewControl, "_AsmEventDefinitionListViewControl");
            this._AsmEventDefinitionListViewControl.Name = "_AsmEventDefinitionListViewControl";
            // 
            // _ToolStripAuditDefinition
            // 
            this._ToolStripAuditDefinition.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._AsmToolStripButtonItemImport,
            this._ToolStripButtonPurgeEvents});
            resources.ApplyResources(this._ToolStripAuditDefinition, "_ToolStripAuditDefinition");
            this._ToolStripAuditDefinition.Name = "_ToolStripAuditDefinition";
            // 
            // _AsmToolStripButtonItemImport
            // 
            this._AsmToolStripButtonItemImport.Action = null;
            this._AsmToolStripButtonItemImport.Image = global::SolneLio.AA.ServerManagement.Properties.Resources.import_16x16;
            resources.ApplyResources(this._AsmToolStripButtonItemImport, "_AsmToolStripButtonItemImport");
            this._AsmToolStripButtonItemImport.Name = "_AsmToolStripButtonItemImport";
            this._AsmToolStripButtonItemImport.RunActionAsync = false;
            // 
            // _ToolStripButtonPurgeEvents
            // 
            this._ToolStripButtonPurgeEvents.Action = null;
            this._ToolStripButtonPurgeEvents.Image = global::SolneLio.AA.ServerManagement.Properties.Resources.row_delete_16x16;
            resources.ApplyResources(this._ToolStripButtonPurgeEvents, "_ToolStripButtonPurgeEvents");
            this._ToolStripButtonPurgeEvents.Name = "_ToolStripButtonPurgeEvents";
            this._ToolStripButtonPurgeEvents.RunActionAsync = false;
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this._AlertTreeView);
            this.ultraTabPageControl1.Controls.Add(this._ToolStripAlertConditions);
            resources.ApplyResources(this.ultraTabPageControl1, "ultraTabPageControl1");
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            // 
            // _AlertTreeView
            // 
            resources.ApplyResources(this._AlertTreeView, "_AlertTreeView");
            this._AlertTreeView.Name = "_AlertTreeView";
            // 
            // _ToolStripAlertConditions
            // 
            resources.ApplyResources(this._ToolStripAlertConditions, "_ToolStripAlertConditions");
            this._ToolStripAlertConditions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._AsmToolStripButtonItemNewAlert,
            this._ToolStripButtonItemEditAlert,
            this._AsmToolStripButtonItemDeleteAlert,
            this.toolStripSeparator1,
            this._ToolStripButtonItemRefresh,
            this.toolStripSeparator5,
            this._ToolStripButtonItemCollapseAll,
            this._ToolStripButtonItemExpandAll,
            this._ToolStripButtonItemResetTree,
            this.toolStripSeparator3,
            this._ToolStripButtonItemSortAlertsAscending,
            this._AsmToolStripButtonItemSortAlertsDescending});
            this._ToolStripAlertConditions.Name = "_ToolStripAlertConditions";
            // 
            // _AsmToolStripButtonItemNewAlert
            // 
            this._AsmToolStripButtonItemNewAlert.Action = null;
            this._AsmToolStripButtonItemNewAlert.EnableAfterExecute = false;
            resources.ApplyResources(this._AsmToolStripButtonItemNewAlert, "_AsmToolStripButtonItemNewAlert");
            this._AsmToolStripButtonItemNewAlert.Name = "_AsmToolStripButtonItemNewAlert";
            this._AsmToolStripButtonItemNewAlert.RunActionAsync = false;
            // 
            // _ToolStripButtonItemEditAlert
            // 
            this._ToolStripButtonItemEditAlert.Action = null;
            resources.ApplyResources(this._ToolStripButtonItemEditAlert, "_ToolStripButtonItemEditAlert");
            this._ToolStripButtonItemEditAlert.Image = global::SolneLio.AA.ServerManagement.Properties.Resources.navigate_check;
            this._ToolStripButtonItemEditAlert.Name = "_ToolStripButtonItemEditAlert";
            this._ToolStripButtonItemEditAlert.RunActionAsync = false;
            // 
            // _AsmToolStripButtonItemDeleteAlert
            // 
            this._AsmToolStripButtonItemDeleteAlert.Action = null;
            this._AsmToolStripButtonItemDeleteAlert.EnableAfterExecute = false;
            resources.ApplyResources(this._AsmToolStripButtonItemDeleteAlert, "_AsmToolStripButtonItemDeleteAlert");
            this._AsmToolStripButtonItemDeleteAlert.Name = "_AsmToolStripButtonItemDeleteAlert";
            this._AsmToolStripButtonItemDeleteAlert.RunActionAsync = false;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // _ToolStripButtonItemRefresh
            // 
            this._ToolStripButtonItemRefresh.Action = null;
            this._ToolStripButtonItemRefresh.Image = global::SolneLio.AA.ServerManagement.Properties.Resources.refresh_16x16;
            resources.ApplyResources(this._ToolStripButtonItemRefresh, "_ToolStripButtonItemRefresh");
            this._ToolStripButtonItemRefresh.Name = "_ToolStripButtonItemRefresh";
            this._ToolStripButtonItemRefresh.RunActionAsync = false;
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            // 
            // _ToolStripButtonItemCollapseAll
            // 
            this._ToolStripButtonItemCollapseAll.Action = null;
            this._ToolStripButtonItemCollapseAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._ToolStripButtonItemCollapseAll.Image = global::SolneLio.AA.ServerManagement.Properties.Resources.navigate_up2_16x16;
            resources.ApplyResources(this._ToolStripButtonItemCollapseAll, "_ToolStripButtonItemCollapseAll");
            this._ToolStripButtonItemCollapseAll.Name = "_ToolStripButtonItemCollapseAll";
            this._ToolStripButtonItemCollapseAll.RunActionAsync = false;
            // 
            // _ToolStripButtonItemExpandAll
            // 
            this._ToolStripButtonItemExpandAll.Action = null;
            this._ToolStripButtonItemExpandAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._ToolStripButtonItemExpandAll.Image = global::SolneLio.AA.ServerManagement.Properties.Resources.navigate_down2_16x16;
            resources.ApplyResources(this._ToolStripButtonItemExpandAll, "_ToolStripButtonItemExpandAll");
            this._ToolStripButtonItemExpandAll.Name = "_ToolStripButtonItemExpandAll";
            this._ToolStripButtonItemExpandAll.RunActionAsync = false;
            // 
            // _ToolStripButtonItemResetTree
            // 
            this._ToolStripButtonItemResetTree.Action = null;
            this._ToolStripButtonItemResetTree.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._ToolStripButtonItemResetTree.Image = global::SolneLio.AA.ServerManagement.Properties.Resources.scroll_refresh_16x16;
            resources.ApplyResources(this._ToolStripButtonItemResetTree, "_ToolStripButtonItemResetTree");
            this._ToolStripButtonItemResetTree.Name = "_ToolStripButtonItemResetTree";
            this._ToolStripButtonItemResetTree.RunActionAsync = false;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // _ToolStripButtonItemSortAlertsAscending
            // 
            this._ToolStripButtonItemSortAlertsAscending.Action = null;
            this._ToolStripButtonItemSortAlertsAscending.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._ToolStripButtonItemSortAlertsAscending.Image = global::SolneLio.AA.ServerManagement.Properties.Resources.sort_az_descending_16x16;
            resources.ApplyResources(this._ToolStripButtonItemSortAlertsAscending, "_ToolStripButtonItemSortAlertsAscending");
            this._ToolStripButtonItemSortAlertsAscending.Name = "_ToolStripButtonItemSortAlertsAscending";
            this._ToolStripButtonItemSortAlertsAscending.RunActionAsync = false;
            // 
            // _AsmToolStripButtonItemSortAlertsDescending
            // 
            this._AsmToolStripButtonItemSortAlertsDescending.Action = null;
            this._AsmToolStripButtonItemSortAlertsDescending.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._AsmToolStripButtonItemSortAlertsDescending.Image = global::SolneLio.AA.ServerManagement.Properties.Resources.sort_az_ascending_16x16;
            resources.ApplyResources(this._AsmToolStripButtonItemSortAlertsDescending, "_AsmToolStripButtonItemSortAlertsDescending");
            this._AsmToolStripButtonItemSortAlertsDescending.Name = "_AsmToolStripButtonItemSortAlertsDescending";
            this._AsmToolStripButtonItemSortAlertsDescending.RunActionAsync = false;
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this._MaintenanceListView);
            resources.ApplyResources(this.ultraTabPageControl3, "ultraTabPageControl3");
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            // 
            // _MaintenanceListView
            // 
            resources.ApplyResources(this._MaintenanceListView, "_MaintenanceListView");
            this._MaintenanceListView.Name = "_MaintenanceListView";
            // 
            // _TabControlMain
            // 
            this._TabControlMain.Controls.Add(this._TabPageControlMain);
            this._TabControlMain.Controls.Add(this._TabSharedControlsPageCollectionMonitor);
            this._TabControlMain.Controls.Add(this._TabPageControlAuditDefinitions);
            this._TabControlMain.Controls.Add(this.ultraTabPageControl1);
            this._TabControlMain.Controls.Add(this.ultraTabPageControl2);
            this._TabControlMain.Controls.Add(this.ultraTabPageControl3);
            resources.ApplyResources(this._TabControlMain, "_TabControlMain");
            this._TabControlMain.Name = "_TabControlMain";
            this._TabControlMain.SharedControlsPage = this._TabSharedControlsPageCollectionMonitor;
            ultraTab1.TabPage = this.ultraTabPageControl2;
            resources.ApplyResources(ultraTab1, "ultraTab1");
            ultraTab2.TabPage = this._TabPageControlMain;
            resources.ApplyResources(ultraTab2, "ultraTab2");
            ultraTab3.TabPage = this._TabPageControlAuditDefinitions;
            resources.ApplyResources(ultraTab3, "ultraTab3");
            ultraTab4.TabPage = this.ultraTabPageControl1;
            resources.ApplyResources(ultraTab4, "ultraTab4");
            ultraTab5.TabPage = this.ultraTabPageControl3;
            resources.ApplyResources(ultraTab5, "ultraTab5");
            this._TabControlMain.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4,
            ultraTab5});
            // 
            // _TabSharedControlsPageCollectionMonitor
            // 
            resources.ApplyResources(this._TabSharedControlsPageCollectionMonitor, "_TabSharedControlsPageCollectionMonitor");
            this._TabSharedControlsPageCollectionMonitor.Name = "_TabSharedControlsPageCollectionMonitor";
            // 
            // _ToolStripMenuBarMain
            // 
            this._ToolStripMenuBarMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._AsmToolStripMenuItemFile,
            this._AsmToolStripMenuItemAgents,
            this._AsmToolStripMenuItemAlertConditions,
            this._AsmToolStripMenuItemTools,
            this._AsmToolStripMenuItemHelp});
            resources.ApplyResources(this._ToolStripMenuBarMain, "_ToolStripMenuBarMain");
            this._ToolStripMenuBarMain.Name = "_ToolStripMenuBarMain";
            // 
            // _AsmToolStripMenuItemFile
            // 
            this._AsmToolStripMenuItemFile.Action = null;
            this._AsmToolStripMenuItemFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemTasks,
            this._AsmToolStripMenuItemExit});
            this._AsmToolStripMenuItemFile.Name = "_AsmToolStripMenuItemFile";
            this._AsmToolStripMenuItemFile.RunActionAsync = false;
            resources.ApplyResources(this._AsmToolStripMenuItemFile, "_AsmToolStripMenuItemFile");
            // 
            // ToolStripMenuItemTasks
            // 
            this.ToolStripMenuItemTasks.Action = this._AsmShowStartPageAction;
            this.ToolStripMenuItemTasks.Name = "ToolStripMenuItemTasks";
            this.ToolStripMenuItemTasks.RunActionAsync = false;
            resources.ApplyResources(this.ToolStripMenuItemTasks, "ToolStripMenuItemTasks");
            // 
            // _AsmShowStartPageAction
            // 
            this._AsmShowStartPageAction.Enabled = true;
            // 
            // _AsmToolStripMenuItemExit
            // 
            this._AsmToolStripMenuItemExit.Action = null;
            this._AsmToolStripMenuItemExit.Name = "_AsmToolStripMenuItemExit";
            this._AsmToolStripMenuItemExit.RunActionAsync = false;
            resources.ApplyResources(this._AsmToolStripMenuItemExit, "_AsmToolStripMenuItemExit");
            // 
            // _AsmToolStripMenuItemAgents
            // 
            this._AsmToolStripMenuItemAgents.Action = null;
            this._AsmToolStripMenuItemAgents.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._AsmToolStripMenuItemInstall,
            this._AsmToolStripMenuItemProperties,
            this._AsmToolStripMenuItemRemove,
            this._AsmToolStripMenuItemActivate,
            this._AsmToolStripMenuItemDeactivate,
            this._AsmToolStripMenuItemRefreshAgents,
            this._AsmToolStripMenuItemGroupBy,
            this._AsmToolStripMenuItemUpdate,
            this._AsmAllToolStripMenuItemUpdateAll,
            this.removeOrphanedAgentsToolStripMenuItem});
            this._AsmToolStripMenuItemAgents.Name = "_AsmToolStripMenuItemAgents";
            this._AsmToolStripMenuItemAgents.RunActionAsync = false;
            resources.ApplyResources(this._AsmToolStripMenuItemAgents, "_AsmToolStripMenuItemAgents");
            // 
            // _AsmToolStripMenuItemInstall
            // 
            this._AsmToolStripMenuItemInstall.Action = null;
            this._AsmToolStripMenuItemInstall.Image = global::SolneLio.AA.ServerManagement.Properties.Resources.deploy_16x16;
            this._AsmToolStripMenuItemInstall.Name = "_AsmToolStripMenuItemInstall";
            this._AsmToolStripMenuItemInstall.RunActionAsync = false;
            resources.ApplyResources(this._AsmToolStripMenuItemInstall, "_AsmToolStripMenuItemInstall");
            // 
            // _AsmToolStripMenuItemProperties
            // 
            this._AsmToolStripMenuItemProperties.Action = null;
            resources.ApplyResources(this._AsmToolStripMenuItemProperties, "_AsmToolStripMenuItemProperties");
            this._AsmToolStripMenuItemProperties.Image = global::SolneLio.AA.ServerManagement.Properties.Resources.gear_information;
            this._AsmToolStripMenuItemProperties.Name = "_AsmToolStripMenuItemProperties";
            this._AsmToolStripMenuItemProperties.RunActionAsync = false;
            // 
            // _AsmToolStripMenuItemRemove
            // 
            this._AsmToolStripMenuItemRemove.Action = null;
            resources.ApplyResources(this._AsmToolStripMenuItemRemove, "_AsmToolStripMenuItemRemove");
            this._AsmToolStripMenuItemRemove.Image = global::SolneLio.AA.ServerManagement.Properties.Resources.remove_agent_16x16;
            this._AsmToolStripMenuItemRemove.Name = "_AsmToolStripMenuItemRemove";
            this._AsmToolStripMenuItemRemove.RunActionAsync = false;
            // 
            // _AsmToolStripMenuItemActivate
            // 
            this._AsmToolStripMenuItemActivate.Action = null;
            resources.ApplyResources(this._AsmToolStripMenuItemActivate, "_AsmToolStripMenuItemActivate");
            this._AsmToolStripMenuItemActivate.Image = global::SolneLio.AA.ServerManagement.Properties.Resources.activate_agent_16x16;
            this._AsmToolStripMenuItemActivate.Name = "_AsmToolStripMenuItemActivate";
            this._AsmToolStripMenuItemActivate.RunActionAsync = false;
            // 
            // _AsmToolStripMenuItemDeactivate
            // 
            this._AsmToolStripMenuItemDeactivate.Action = null;
            resources.ApplyResources(this._AsmToolStripMenuItemDeactivate, "_AsmToolStripMenuItemDeactivate");
            this._AsmToolStripMenuItemDeactivate.Image = global::SolneLio.AA.ServerManagement.Properties.Resources.deactivate_agent_16x16;
            this._AsmToolStripMenuItemDeactivate.Name = "_AsmToolStripMenuItemDeactivate";
            this._AsmToolStripMenuItemDeactivate.RunActionAsync = false;
            // 
            // _AsmToolStripMenuItemRefreshAgents
            // 
            this._AsmToolStripMenuItemRefreshAgents.Action = null;
            this._AsmToolStripMenuItemRefreshAgents.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._AsmToolStripMenuItemRefresh,
            this._MenuItemRefreshSelectedDC});
            this._AsmToolStripMenuItemRefreshAgents.Image = global::SolneLio.AA.ServerManagement.Properties.Resources.refresh_16x16;
            this._AsmToolStripMenuItemRefreshAgents.Name = "_AsmToolStripMenuItemRefreshAgents";
            this._AsmToolStripMenuItemRefreshAgents.RunActionAsync = false;
            resources.ApplyResources(this._AsmToolStripMenuItemRefreshAgents, "_AsmToolStripMenuItemRefreshAgents");
            // 
            // _AsmToolStripMenuItemRefresh
            // 
            this._AsmToolStripMenuItemRefresh.Action = null;
            this._AsmToolStripMenuItemRefresh.Image = global::SolneLio.AA.ServerManagement.Properties.Resources.gear_refresh_16x16;
            this._AsmToolStripMenuItemRefresh.Name = "_AsmToolStripMenuItemRefresh";
            this._AsmToolStripMenuItemRefresh.RunActionAsync = false;
            resources.ApplyResources(this._AsmToolStripMenuItemRefresh, "_AsmToolStripMenuItemRefresh");
            // 
            // _MenuItemRefreshSelectedDC
            // 
            this._MenuItemRefreshSelectedDC.Action = null;
            resources.ApplyResources(this._MenuItemRefreshSelectedDC, "_MenuItemRefreshSelectedDC");
            this._MenuItemRefreshSelectedDC.Name = "_MenuItemRefreshSelectedDC";
            this._MenuItemRefreshSelectedDC.RunActionAsync = false;
            // 
            // _AsmToolStripMenuItemGroupBy
            // 
            this._AsmToolStripMenuItemGroupBy.Action = null;
            this._AsmToolStripMenuItemGroupBy.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._AsmToolStripMenuItemGroupByDomain,
            this._AsmToolStripMenuItemGroupByStatus,
            this._AsmToolStripMenuItemAgentComputer});
            this._AsmToolStripMenuItemGroupBy.Image = global::SolneLio.AA.ServerManagement.Properties.Resources.group_by_16x16;
            this._AsmToolStripMenuItemGroupBy.Name = "_AsmToolStripMenuItemGroupBy";
            this._AsmToolStripMenuItemGroupBy.RunActionAsync = false;
            resources.ApplyResources(this._AsmToolStripMenuItemGroupBy, "_AsmToolStripMenuItemGroupBy");
            // 
            // _AsmToolStripMenuItemGroupByDomain
            // 
            this._AsmToolStripMenuItemGroupByDomain.Action = null;
            this._AsmToolStripMenuItemGroupByDomain.Checked = true;
            this._AsmToolStripMenuItemGroupByDomain.CheckState = System.Windows.Forms.CheckState.Checked;
            this._AsmToolStripMenuItemGroupByDomain.Name = "_AsmToolStripMenuItemGroupByDomain";
            this._AsmToolStripMenuItemGroupByDomain.RunActionAsync = false;
            resources.ApplyResources(this._AsmToolStripMenuItemGroupByDomain, "_AsmToolStripMenuItemGroupByDomain");
            // 
            // _AsmToolStripMenuItemGroupByStatus
            // 
            this._AsmToolStripMenuItemGroupByStatus.Action = null;
            this._AsmToolStripMenuItemGroupByStatus.Name = "_AsmToolStripMenuItemGroupByStatus";
            this._AsmToolStripMenuItemGroupByStatus.RunActionAsync = false;
            resources.ApplyResources(this._AsmToolStripMenuItemGroupByStatus, "_AsmToolStripMenuItemGroupByStatus");
            // 
            // _AsmToolStripMenuItemAgentComputer
            // 
            this._AsmToolStripMenuItemAgentComputer.Action = null;
            this._AsmToolStripMenuItemAgentComputer.Name = "_AsmToolStripMenuItemAgentComputer";
            this._AsmToolStripMenuItemAgentComputer.RunActionAsync = false;
            resources.ApplyResources(this._AsmToolStripMenuItemAgentComputer, "_AsmToolStripMenuItemAgentComputer");
            // 
            // _AsmToolStripMenuItemUpdate
            // 
            this._AsmToolStripMenuItemUpdate.Action = this._AsmShowUpdateSelectedDCAgentDialogAction;
            resources.ApplyResources(this._AsmToolStripMenuItemUpdate, "_AsmToolStripMenuItemUpdate");
            this._AsmToolStripMenuItemUpdate.Image = global::SolneLio.AA.ServerManagement.Properties.Resources.gear_preferences;
            this._AsmToolStripMenuItemUpdate.Name = "_AsmToolStripMenuItemUpdate";
            this._AsmToolStripMenuItemUpdate.RunActionAsync = false;
            // 
            // _AsmAllToolStripMenuItemUpdateAll
            // 
            this._AsmAllToolStripMenuItemUpdateAll.Action = null;
            resources.ApplyResources(this._AsmAllToolStripMenuItemUpdateAll, "_AsmAllToolStripMenuItemUpdateAll");
            this._AsmAllToolStripMenuItemUpdateAll.Image = global::SolneLio.AA.ServerManagement.Properties.Resources.gears_preferences;
            this._AsmAllToolStripMenuItemUpdateAll.Name = "_AsmAllToolStripMenuItemUpdateAll";
            this._AsmAllToolStripMenuItemUpdateAll.RunActionAsync = false;
            // 
            // removeOrphanedAgentsToolStripMenuItem
            // 
            this.removeOrphanedAgentsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._ToolStripMenuItemRemove4xOrphandAgents,
            this._ToolStripMenuItemRemove5xOrphanedAgents,
            this._ToolStripMenuItemRemoveOrphandAdvancedAuditAgent});
            this.removeOrphanedAgentsToolStripMenuItem.Name = "removeOrphanedAgentsToolStripMenuItem";
            resources.ApplyResources(this.removeOrphanedAgentsToolStripMenuItem, "removeOrphanedAgentsToolStripMenuItem");
            // 
            // _ToolStripMenuItemRemove4xOrphandAgents
            // 
            this._ToolStripMenuItemRemove4xOrphandAgents.Action = null;
            this._ToolStripMenuItemRemove4xOrphandAgents.Name = "_ToolStripMenuItemRemove4xOrphandAgents";
            this._ToolStripMenuItemRemove4xOrphandAgents.RunActionAsync = false;
            resources.ApplyResources(this._ToolStripMenuItemRemove4xOrphandAgents, "_ToolStripMenuItemRemove4xOrphandAgents");
            // 
            // _ToolStripMenuItemRemove5xOrphanedAgents
            // 
            this._ToolStripMenuItemRemove5xOrphanedAgents.Action = null;
            this._ToolStripMenuItemRemove5xOrphanedAgents.Name = "_ToolStripMenuItemRemove5xOrphanedAgents";
            this._ToolStripMenuItemRemove5xOrphanedAgents.RunActionAsync = false;
            resources.ApplyResources(this._ToolStripMenuItemRemove5xOrphanedAgents, "_ToolStripMenuItemRemove5xOrphanedAgents");
            // 
            // _ToolStripMenuItemRemoveOrphandAdvancedAuditAgent
            // 
            this._ToolStripMenuItemRemoveOrphandAdvancedAuditAgent.Action = null;
            this._ToolStripMenuItemRemoveOrphandAdvancedAuditAgent.Name = "_ToolStripMenuItemRemoveOrphandAdvancedAuditAgent";
            this._ToolStripMenuItemRemoveOrphandAdvancedAuditAgent.RunActionAsync = false;
            resources.ApplyResources(this._ToolStripMenuItemRemoveOrphandAdvancedAuditAgent, "_ToolStripMenuItemRemoveOrphandAdvancedAuditAgent");
            // 
            // _AsmToolStripMenuItemAlertConditions
            // 
            this._AsmToolStripMenuItemAlertConditions.Action = null;
            this._AsmToolStripMenuItemAlertConditions.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._AsmToolStripMenuItemNewAlert,
            this._FileMenuItemEditAlert,
            this._AsmToolStripMenuItemDeleteAlert,
            this.toolStripSeparator6,
            this._ToolStripMenuItemRefreshAlerts,
            this.toolStripSeparator2,
            this._ToolStripMenuItemExpandAllAlerts,
            this._ToolStripMenuItemCollapseAllAlerts,
            this._ToolStripMenuItemResetAlertTree,
            this.toolStripSeparator4,
            this._ToolStripMenuItemSortAlertsAscending,
            this._ToolStripMenuItemSortAlertsDescending});
            this._AsmToolStripMenuItemAlertConditions.Name = "_AsmToolStripMenuItemAlertConditions";
            this._AsmToolStripMenuItemAlertConditions.RunActionAsync = false;
            resources.ApplyResources(this._AsmToolStripMenuItemAlertConditions, "_AsmToolStripMenuItemAlertConditions");
            // 
            // _AsmToolStripMenuItemNewAlert
            // 
            this._AsmToolStripMenuItemNewAlert.Action = null;
            resources.ApplyResources(this._AsmToolStripMenuItemNewAlert, "_AsmToolStripMenuItemNewAlert");
            this._AsmToolStripMenuItemNewAlert.Name = "_AsmToolStripMenuItemNewAlert";
            this._AsmToolStripMenuItemNewAlert.RunActionAsync = false;
            // 
            // _FileMenuItemEditAlert
            // 
            this._FileMenuItemEditAlert.Action = null;
            resources.ApplyResources(this._FileMenuItemEditAlert, "_FileMenuItemEditAlert");
            this._FileMenuItemEditAlert.Image = global::SolneLio.AA.ServerManagement.Properties.Resources.navigate_check;
            this._FileMenuItemEditAlert.Name = "_FileMenuItemEditAlert";
            this._FileMenuItemEditAlert.RunActionAsync = false;
            // 
            // _AsmToolStripMenuItemDeleteAlert
            // 
            this._AsmToolStripMenuItemDeleteAlert.Action = null;
            resources.ApplyResources(this._AsmToolStripMenuItemDeleteAlert, "_AsmToolStripMenuItemDeleteAlert");
            this._AsmToolStripMenuItemDeleteAlert.Name = "_AsmToolStripMenuItemDeleteAlert";
            this._AsmToolStripMenuItemDeleteAlert.RunActionAsync = false;
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
            // 
            // _ToolStripMenuItemRefreshAlerts
            // 
            this._ToolStripMenuItemRefreshAlerts.Action = null;
            this._ToolStripMenuItemRefreshAlerts.Image = global::SolneLio.AA.ServerManagement.Properties.Resources.refresh_16x16;
            this._ToolStripMenuItemRefreshAlerts.Name = "_ToolStripMenuItemRefreshAlerts";
            this._ToolStripMenuItemRefreshAlerts.RunActionAsync = false;
            resources.ApplyResources(this._ToolStripMenuItemRefreshAlerts, "_ToolStripMenuItemRefreshAlerts");
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // _ToolStripMenuItemExpandAllAlerts
            // 
            this._ToolStripMenuItemExpandAllAlerts.Action = null;
            this._ToolStripMenuItemExpandAllAlerts.Image = global::SolneLio.AA.ServerManagement.Properties.Resources.navigate_down2_16x16;
            this._ToolStripMenuItemExpandAllAlerts.Name = "_ToolStripMenuItemExpandAllAlerts";
            this._ToolStripMenuItemExpandAllAlerts.RunActionAsync = false;
            resources.ApplyResources(this._ToolStripMenuItemExpandAllAlerts, "_ToolStripMenuItemExpandAllAlerts");
            // 
            // _ToolStripMenuItemCollapseAllAlerts
            // 
            this._ToolStripMenuItemCollapseAllAlerts.Action = null;
            this._ToolStripMenuItemCollapseAllAlerts.Image = global::SolneLio.AA.ServerManagement.Properties.Resources.navigate_up2_16x16;
            this._ToolStripMenuItemCollapseAllAlerts.Name = "_ToolStripMenuItemCollapseAllAlerts";
            this._ToolStripMenuItemCollapseAllAlerts.RunActionAsync = false;
            resources.ApplyResources(this._ToolStripMenuItemCollapseAllAlerts, "_ToolStripMenuItemCollapseAllAlerts");
            // 
            // _ToolStripMenuItemResetAlertTree
            // 
            this._ToolStripMenuItemResetAlertTree.Action = null;
            this._ToolStripMenuItemResetAlertTree.Image = global::SolneLio.AA.ServerManagement.Properties.Resources.scroll_refresh_16x16;
            this._ToolStripMenuItemResetAlertTree.Name = "_ToolStripMenuItemResetAlertTree";
            this._ToolStripMenuItemResetAlertTree.RunActionAsync = false;
            resources.ApplyResources(this._ToolStripMenuItemResetAlertTree, "_ToolStripMenuItemResetAlertTree");
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // _ToolStripMenuItemSortAlertsAscending
            // 
            this._ToolStripMenuItemSortAlertsAscending.Action = null;
            this._ToolStripMenuItemSortAlertsAscending.Image = global::SolneLio.AA.ServerManagement.Properties.Resources.sort_az_descending_16x16;
            this._ToolStripMenuItemSortAlertsAscending.Name = "_ToolStripMenuItemSortAlertsAscending";
            this._ToolStripMenuItemSortAlertsAscending.RunActionAsync = false;
            resources.ApplyResources(this._ToolStripMenuItemSortAlertsAscending, "_ToolStripMenuItemSortAlertsAscending");
            // 
            // _ToolStripMenuItemSortAlertsDescending
            // 
            this._ToolStripMenuItemSortAlertsDescending.Action = null;
            this._ToolStripMenuItemSortAlertsDescending.Image = global::SolneLio.AA.ServerManagement.Properties.Resources.sort_az_ascending_16x16;
            this._ToolStripMenuItemSortAlertsDescending.Name = "_ToolStripMenuItemSortAlertsDescending";
            this._ToolStripMenuItemSortAlertsDescending.RunActionAsync = false;
            resources.ApplyResources(this._ToolStripMenuItemSortAlertsDescending, "_ToolStripMenuItemSortAlertsDescending");
            // 
            // _AsmToolStripMenuItemTools
            // 
            this._AsmToolStripMenuItemTools.Action = null;
            this._AsmToolStripMenuItemTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._AsmToolStripMenuItemPurgeADBackups,
            this._ToolStripMenuItemPurgeAuditEvents,
            this._ToolStripMenuItemPurgeGPOBackups,
            this.toolStripSeparator7,
            this._AsmToolStripMenuItemBackupADNow,
            this.toolStripSeparator8,
            this._AsmToolStripMenuItemImportAuditDefinitions,
            this._ToolStripMenuItemImport,
            this.toolStripSeparator9,
            this._ToolStripMenuItemServiceMonitoringPolicy,
            this._AsmToolStripMenuItemStartConfigWizard,
            this._AsmToolStripMenuItemSetDatabase,
            this._AsmToolStripMenuItemOptions});
            this._AsmToolStripMenuItemTools.Name = "_AsmToolStripMenuItemTools";
            this._AsmToolStripMenuItemTools.RunActionAsync = false;
            resources.ApplyResources(this._AsmToolStripMenuItemTools, "_AsmToolStripMenuItemTools");
            // 
            // _AsmToolStripMenuItemPurgeADBackups
            // 
            this._AsmToolStripMenuItemPurgeADBackups.Action = null;
            this._AsmToolStripMenuItemPurgeADBackups.Image = global::SolneLio.AA.ServerManagement.Properties.Resources.cube_blue_delete_16x16;
            this._AsmToolStripMenuItemPurgeADBackups.Name = "_AsmToolStripMenuItemPurgeADBackups";
            this._AsmToolStripMenuItemPurgeADBackups.RunActionAsync = false;
            resources.ApplyResources(this._AsmToolStripMenuItemPurgeADBackups, "_AsmToolStripMenuItemPurgeADBackups");
            // 
            // _ToolStripMenuItemPurgeAuditEvents
            // 
            this._ToolStripMenuItemPurgeAuditEvents.Action = null;
            this._ToolStripMenuItemPurgeAuditEvents.Image = global::SolneLio.AA.ServerManagement.Properties.Resources.row_delete_16x16;
            this._ToolStripMenuItemPurgeAuditEvents.Name = "_ToolStripMenuItemPurgeAuditEvents";
            this._ToolStripMenuItemPurgeAuditEvents.RunActionAsync = false;
            resources.ApplyResources(this._ToolStripMenuItemPurgeAuditEvents, "_ToolStripMenuItemPurgeAuditEvents");
            // 
            // _ToolStripMenuItemPurgeGPOBackups
            // 
            this._ToolStripMenuItemPurgeGPOBackups.Action = null;
            this._ToolStripMenuItemPurgeGPOBackups.Image = global::SolneLio.AA.ServerManagement.Properties.Resources.index_delete_16x16;
            this._ToolStripMenuItemPurgeGPOBackups.Name = "_ToolStripMenuItemPurgeGPOBackups";
            this._ToolStripMenuItemPurgeGPOBackups.RunActionAsync = false;
            resources.ApplyResources(this._ToolStripMenuItemPurgeGPOBackups, "_ToolStripMenuItemPurgeGPOBackups");
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            resources.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
            // 
            // _AsmToolStripMenuItemBackupADNow
            // 
            this._AsmToolStripMenuItemBackupADNow.Action = null;
            this._AsmToolStripMenuItemBackupADNow.Image = global::SolneLio.AA.ServerManagement.Properties.Resources.folder_out_16x16;
            this._AsmToolStripMenuItemBackupADNow.Name = "_AsmToolStripMenuItemBackupADNow";
            this._AsmToolStripMenuItemBackupADNow.RunActionAsync = false;
            resources.ApplyResources(this._AsmToolStripMenuItemBackupADNow, "_AsmToolStripMenuItemBackupADNow");
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            resources.ApplyResources(this.toolStripSeparator8, "toolStripSeparator8");
            // 
            // _AsmToolStripMenuItemImportAuditDefinitions
            // 
            this._AsmToolStripMenuItemImportAuditDefinitions.Action = null;
            this._AsmToolStripMenuItemImportAuditDefinitions.Image = global::SolneLio.AA.ServerManagement.Properties.Resources.import_16x16;
            this._AsmToolStripMenuItemImportAuditDefinitions.Name = "_AsmToolStripMenuItemImportAuditDefinitions";
            this._AsmToolStripMenuItemImportAuditDefinitions.RunActionAsync = false;
            resources.ApplyResources(this._AsmToolStripMenuItemImportAuditDefinitions, "_AsmToolStripMenuItemImportAuditDefinitions");
            // 
            // _ToolStripMenuItemImport
            // 
            this._ToolStripMenuItemImport.Action = this._AsmStartAuditTableImportWizardAction;
            this._ToolStripMenuItemImport.Image = global::SolneLio.AA.ServerManagement.Properties.Resources.data_into;
            this._ToolStripMenuItemImport.Name = "_ToolStripMenuItemImport";
            this._ToolStripMenuItemImport.RunActionAsync = false;
            resources.ApplyResources(this._ToolStripMenuItemImport, "_ToolStripMenuItemImport");
            // 
            // _AsmStartAuditTableImportWizardAction
            // 
            this._AsmStartAuditTableImportWizardAction.Enabled = true;
            this._AsmStartAuditTableImportWizardAction.UseWaitCursor = false;
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            resources.ApplyResources(this.toolStripSeparator9, "toolStripSeparator9");
            // 
            // _ToolStripMenuItemServiceMonitoringPolicy
            // 
            this._ToolStripMenuItemServiceMonitoringPolicy.Action = null;
            this._ToolStripMenuItemServiceMonitoringPolicy.Image = global::SolneLio.AA.ServerManagement.Properties.Resources.gear_find_16x16;
            this._ToolStripMenuItemServiceMonitoringPolicy.Name = "_ToolStripMenuItemServiceMonitoringPolicy";
            this._ToolStripMenuItemServiceMonitoringPolicy.RunActionAsync = false;
            resources.ApplyResources(this._ToolStripMenuItemServiceMonitoringPolicy, "_ToolStripMenuItemServiceMonitoringPolicy");
            // 
            // _AsmToolStripMenuItemStartConfigWizard
            // 
            this._AsmToolStripMenuItemStartConfigWizard.Action = null;
            this._AsmToolStripMenuItemStartConfigWizard.Image = global::SolneLio.AA.ServerManagement.Properties.Resources.magic_wand_16x16;
            this._AsmToolStripMenuItemStartConfigWizard.Name = "_AsmToolStripMenuItemStartConfigWizard";
            this._AsmToolStripMenuItemStartConfigWizard.RunActionAsync = false;
            resources.ApplyResources(this._AsmToolStripMenuItemStartConfigWizard, "_AsmToolStripMenuItemStartConfigWizard");
            // 
            // _AsmToolStripMenuItemSetDatabase
            // 
            this._AsmToolStripMenuItemSetDatabase.Action = null;
            this._AsmToolStripMenuItemSetDatabase.Image = global::SolneLio.AA.ServerManagement.Properties.Resources.data_preferences;
            this._AsmToolStripMenuItemSetDatabase.Name = "_AsmToolStripMenuItemSetDatabase";
            this._AsmToolStripMenuItemSetDatabase.RunActionAsync = false;
            resources.ApplyResources(this._AsmToolStripMenuItemSetDatabase, "_AsmToolStripMenuItemSetDatabase");
            // 
            // _AsmToolStripMenuItemOptions
            // 
            this._AsmToolStripMenuItemOptions.Action = null;
            this._AsmToolStripMenuItemOptions.Image = global::SolneLio.AA.ServerManagement.Properties.Resources.preferences;
            this._AsmToolStripMenuItemOptions.Name = "_AsmToolStripMenuItemOptions";
            this._AsmToolStripMenuItemOptions.RunActionAsync = false;
            resources.ApplyResources(this._AsmToolStripMenuItemOptions, "_AsmToolStripMenuItemOptions");
            // 
            // _AsmToolStripMenuItemHelp
            // 
            this._AsmToolStripMenuItemHelp.Action = null;
            this._AsmToolStripMenuItemHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._ToolStripMenuItemShowHelp,
            this._AsmToolStripMenuItemAbout});
            this._AsmToolStripMenuItemHelp.Name = "_AsmToolStripMenuItemHelp";
            this._AsmToolStripMenuItemHelp.RunActionAsync = false;
            resources.ApplyResources(this._AsmToolStripMenuItemHelp, "_AsmToolStripMenuItemHelp");
            // 
            // _ToolStripMenuItemShowHelp
            // 
            this._ToolStripMenuItemShowHelp.Action = null;
            this._ToolStripMenuItemShowHelp.Name = "_ToolStripMenuItemShowHelp";
            this._ToolStripMenuItemShowHelp.RunActionAsync = false;
            resources.ApplyResources(this._ToolStripMenuItemShowHelp, "_ToolStripMenuItemShowHelp");
            // 
            // _AsmToolStripMenuItemAbout
            // 
            this._AsmToolStripMenuItemAbout.Action = null;
            this._AsmToolStripMenuItemAbout.Name = "_AsmToolStripMenuItemAbout";
            this._AsmToolStripMenuItemAbout.RunActionAsync = false;
            resources.ApplyResources(this._AsmToolStripMenuItemAbout, "_AsmToolStripMenuItemAbout");
            // 
            // _StatusBarMain
            // 
            this._StatusBarMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._ToolStripStatusLabelStatus});
            resources.ApplyResources(this._StatusBarMain, "_StatusBarMain");
            this._StatusBarMain.Name = "_StatusBarMain";
            // 
            // _ToolStripStatusLabelStatus
            // 
            this._ToolStripStatusLabelStatus.Name = "_ToolStripStatusLabelStatus";
            resources.ApplyResources(this._ToolStripStatusLabelStatus, "_ToolStripStatusLabelStatus");
            // 
            // _ImageListCollectionAgents
            // 
            this._ImageListCollectionAgents.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            resources.ApplyResources(this._ImageListCollectionAgents, "_ImageListCollectionAgents");
            this._ImageListCollectionAgents.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // _AsmShowAddInstallDialogAction
            // 
            this._AsmShowAddInstallDialogAction.Enabled = true;
            // 
            // AsmMainWindow
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._TabControlMain);
            this.Controls.Add(this._ToolStripMenuBarMain);
            this.Controls.Add(this._StatusBarMain);
            this.DoubleBuffered = true;
            this.MainMenuStrip = this._ToolStripMenuBarMain;
            this.Name = "AsmMainWindow";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.ultraTabPageControl2.ResumeLayout(false);
            this._TabPageControlMain.ResumeLayout(false);
            this._TabPageControlMain.PerformLayout();
            this._ToolStripCollectionMonitor.ResumeLayout(false);
            this._ToolStripCollectionMonitor.PerformLayout();
            this._TabPageControlAuditDefinitions.ResumeLayout(false);
            this._TabPageControlAuditDefinitions.PerformLayout();
            this._ToolStripAuditDefinition.ResumeLayout(false);
            this._ToolStripAuditDefinition.PerformLayout();
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl1.PerformLayout();
            this._ToolStripAlertConditions.ResumeLayout(false);
            this._ToolStripAlertConditions.PerformLayout();
            this.ultraTabPageControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._TabControlMain)).EndInit();
            this._TabControlMain.ResumeLayout(false);
            this._ToolStripMenuBarMain.ResumeLayout(false);
            this._ToolStripMenuBarMain.PerformLayout();
            this._StatusBarMain.ResumeLayout(false);
            this._StatusBarMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
