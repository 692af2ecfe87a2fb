namespace SolneLio.Active_Administrator.Active_Templates.UI
{
    partial class ATBrowser
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("UltraToolbar1");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolNewTemplate = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTemplate");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolModifyTemplate = new Infragistics.Win.UltraWinToolbars.ButtonTool("ModifyTemplate");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolDeleteTemplates = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTemplates");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxToolAlertType = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("Report Selector");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolRunReport = new Infragistics.Win.UltraWinToolbars.ButtonTool("Run Report");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuToolED = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ActiveTemplatesMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolChangeActiveTemplatesLocation = new Infragistics.Win.UltraWinToolbars.ButtonTool("ChangeActiveTemplatesLocation");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolNewTemplateMenu = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTemplate");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolModifyTemplateMenu = new Infragistics.Win.UltraWinToolbars.ButtonTool("ModifyTemplate");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolAddDelegation = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add Delegation");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolDeleteTemplatesMenu = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTemplates");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolRefreshList = new Infragistics.Win.UltraWinToolbars.ButtonTool("RefreshList");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolReportSummaryMenu = new Infragistics.Win.UltraWinToolbars.ButtonTool("ReportSummary");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolReportDelegationsMenu = new Infragistics.Win.UltraWinToolbars.ButtonTool("ReportDelegations");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolImportTemplateListMenu = new Infragistics.Win.UltraWinToolbars.ButtonTool("ImportTemplateList");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolExportTemplateListMenu = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExportTemplateList");
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolChangeActiveTemplatesLocation1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ChangeActiveTemplatesLocation");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolNewTemplateMenu1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTemplate");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolModifyTemplateMenu1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ModifyTemplate");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolDeleteTemplatesMenu1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTemplates");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolAddDelegation1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add Delegation");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolRefreshList1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RefreshList");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxToolAlertType1 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("Report Selector");
            Infragistics.Win.ValueList valueList2 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolRunReport1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Run Report");
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolReportSummaryMenu1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ReportSummary");
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolReportDelegationsMenu1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ReportDelegations");
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolImportTemplateListMenu1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ImportTemplateList");
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolExportTemplateListMenu1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExportTemplateList");
            this.ultraListViewATBrowser = new Infragistics.Win.UltraWinListView.UltraListView();
            this.folderBrowserDialogATLocation = new System.Windows.Forms.FolderBrowserDialog();
            this.ultraToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ATBrowser_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ATBrowser_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ATBrowser_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ATBrowser_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.ultraListViewATBrowser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager)).BeginInit();
            this.SuspendLayout();
            this.ultraToolbarsManager.SetContextMenuUltra(this.ultraListViewATBrowser, "ActiveTemplatesMenu");
            // 
            // ultraListViewATBrowser
            // 
            this.ultraListViewATBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraListViewATBrowser.Location = new System.Drawing.Point(0, 68);
            this.ultraListViewATBrowser.Name = "ultraListViewATBrowser";
            this.ultraListViewATBrowser.Size = new System.Drawing.Size(211, 391);
            this.ultraListViewATBrowser.TabIndex = 1;
            this.ultraListViewATBrowser.Text = "ultraListView1";
            this.ultraListViewATBrowser.ItemSelectionChanged += new Infragistics.Win.UltraWinListView.ItemSelectionChangedEventHandler(this.ultraListViewATBrowser_ItemSelectionChanged);
            this.ultraListViewATBrowser.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraListViewATBrowser_MouseDown);
            this.ultraListViewATBrowser.ItemActivated += new Infragistics.Win.UltraWinListView.ItemActivatedEventHandler(this.ultraListViewATBrowser_ItemActivated);
            // 
            // folderBrowserDialogATLocation
            // 
            this.folderBrowserDialogATLocation.ShowNewFolderButton = false;
            // 
            // ultraToolbarsManager
            // 
            this.ultraToolbarsManager.DesignerFlags = 1;
            this.ultraToolbarsManager.DockWithinContainer = this;
            this.ultraToolbarsManager.ShowFullMenusDelay = 500;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonToolNewTemplate,
            buttonToolModifyTemplate,
            buttonToolDeleteTemplates,
            comboBoxToolAlertType,
            buttonToolRunReport});
            ultraToolbar1.Text = "UltraToolbar1";
            this.ultraToolbarsManager.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            this.ultraToolbarsManager.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            popupMenuToolED.SharedProps.Caption = "ActiveTemplatesMenu";
            buttonToolChangeActiveTemplatesLocation.InstanceProps.IsFirstInGroup = true;
            buttonToolNewTemplateMenu.InstanceProps.IsFirstInGroup = true;
            buttonToolDeleteTemplatesMenu.InstanceProps.IsFirstInGroup = true;
            buttonToolRefreshList.InstanceProps.IsFirstInGroup = true;
            buttonToolReportSummaryMenu.InstanceProps.IsFirstInGroup = true;
            buttonToolImportTemplateListMenu.InstanceProps.IsFirstInGroup = true;
            popupMenuToolED.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonToolChangeActiveTemplatesLocation,
            buttonToolNewTemplateMenu,
            buttonToolModifyTemplateMenu,
            buttonToolAddDelegation,
            buttonToolDeleteTemplatesMenu,
            buttonToolRefreshList,
            buttonToolReportSummaryMenu,
            buttonToolReportDelegationsMenu,
            buttonToolImportTemplateListMenu,
            buttonToolExportTemplateListMenu});
            appearance29.Image = global::SolneLio.Active_Administrator.Active_Templates.UI.Properties.Resources.door;
            buttonToolChangeActiveTemplatesLocation1.SharedPropsInternal.AppearancesSmall.Appearance = appearance29;
            buttonToolChangeActiveTemplatesLocation1.SharedPropsInternal.Caption = "Change Active Templates Location";
            appearance15.Image = global::SolneLio.Active_Administrator.Active_Templates.UI.Properties.Resources.shield_add;
            buttonToolNewTemplateMenu1.SharedPropsInternal.AppearancesSmall.Appearance = appearance15;
            buttonToolNewTemplateMenu1.SharedPropsInternal.Caption = "New Template...";
            appearance7.Image = global::SolneLio.Active_Administrator.Active_Templates.UI.Properties.Resources.shield_preferences;
            buttonToolModifyTemplateMenu1.SharedPropsInternal.AppearancesLarge.Appearance = appearance7;
            appearance16.Image = global::SolneLio.Active_Administrator.Active_Templates.UI.Properties.Resources.shield_preferences;
            buttonToolModifyTemplateMenu1.SharedPropsInternal.AppearancesSmall.Appearance = appearance16;
            buttonToolModifyTemplateMenu1.SharedPropsInternal.Caption = "Modify Template...";
            buttonToolModifyTemplateMenu1.SharedPropsInternal.Enabled = false;
            appearance17.Image = global::SolneLio.Active_Administrator.Active_Templates.UI.Properties.Resources.shield_delete;
            buttonToolDeleteTemplatesMenu1.SharedPropsInternal.AppearancesSmall.Appearance = appearance17;
            buttonToolDeleteTemplatesMenu1.SharedPropsInternal.Caption = "Delete Template(s)...";
            buttonToolDeleteTemplatesMenu1.SharedPropsInternal.Enabled = false;
            appearance18.Image = global::SolneLio.Active_Administrator.Active_Templates.UI.Properties.Resources.key1_add;
            buttonToolAddDelegation1.SharedPropsInternal.AppearancesLarge.Appearance = appearance18;
            appearance19.Image = global::SolneLio.Active_Administrator.Active_Templates.UI.Properties.Resources.key1_add;
            buttonToolAddDelegation1.SharedPropsInternal.AppearancesLarge.AppearanceOnMenu = appearance19;
            buttonToolAddDelegation1.SharedPropsInternal.Caption = "Add Delegation...";
            appearance20.Image = global::SolneLio.Active_Administrator.Active_Templates.UI.Properties.Resources.refresh1;
            buttonToolRefreshList1.SharedPropsInternal.AppearancesSmall.Appearance = appearance20;
            buttonToolRefreshList1.SharedPropsInternal.Caption = "Refresh List";
            comboBoxToolAlertType1.SharedPropsInternal.Caption = "Select Report";
            valueListItem6.DataValue = "ValueListItem0";
            valueListItem6.DisplayText = "<Select Report>";
            valueListItem7.DataValue = "ValueListItem1";
            valueListItem7.DisplayText = "Active Template Summary";
            valueListItem8.DataValue = "ValueListItem2";
            valueListItem8.DisplayText = "Active Template Delegations";
            valueList2.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem6,
            valueListItem7,
            valueListItem8});
            comboBoxToolAlertType1.ValueList = valueList2;
            appearance21.Image = global::SolneLio.Active_Administrator.Active_Templates.UI.Properties.Resources.document_into;
            buttonToolRunReport1.SharedPropsInternal.AppearancesSmall.Appearance = appearance21;
            buttonToolRunReport1.SharedPropsInternal.Caption = "Run Report";
            appearance22.Image = global::SolneLio.Active_Administrator.Active_Templates.UI.Properties.Resources.document;
            buttonToolReportSummaryMenu1.SharedPropsInternal.AppearancesSmall.Appearance = appearance22;
            buttonToolReportSummaryMenu1.SharedPropsInternal.Caption = "Report Active Template Summary";
            appearance23.Image = global::SolneLio.Active_Administrator.Active_Templates.UI.Properties.Resources.document;
            buttonToolReportDelegationsMenu1.SharedPropsInternal.AppearancesSmall.Appearance = appearance23;
            buttonToolReportDelegationsMenu1.SharedPropsInternal.Caption = "Report Active Template Delegation";
            appearance24.Image = global::SolneLio.Active_Administrator.Active_Templates.UI.Properties.Resources.import1;
            buttonToolImportTemplateListMenu1.SharedPropsInternal.AppearancesSmall.Appearance = appearance24;
            buttonToolImportTemplateListMenu1.SharedPropsInternal.Caption = "Import Active Template List from File...";
            appearance25.Image = global::SolneLio.Active_Administrator.Active_Templates.UI.Properties.Resources.export1;
            buttonToolExportTemplateListMenu1.SharedPropsInternal.AppearancesSmall.Appearance = appearance25;
            buttonToolExportTemplateListMenu1.SharedPropsInternal.Caption = "Export Active Template List to File...";
            this.ultraToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuToolED,
            buttonToolChangeActiveTemplatesLocation1,
            buttonToolNewTemplateMenu1,
            buttonToolModifyTemplateMenu1,
            buttonToolDeleteTemplatesMenu1,
            buttonToolAddDelegation1,
            buttonToolRefreshList1,
            comboBoxToolAlertType1,
            buttonToolRunReport1,
            buttonToolReportSummaryMenu1,
            buttonToolReportDelegationsMenu1,
            buttonToolImportTemplateListMenu1,
            buttonToolExportTemplateListMenu1});
            this.ultraToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager_ToolClick);
            this.ultraToolbarsManager.ToolValueChanged += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(this.ultraToolbarsManager_ToolValueChanged);
            // 
            // _ATBrowser_Toolbars_Dock_Area_Left
            // 
            this._ATBrowser_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ATBrowser_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._ATBrowser_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ATBrowser_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ATBrowser_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 68);
            this._ATBrowser_Toolbars_Dock_Area_Left.Name = "_ATBrowser_Toolbars_Dock_Area_Left";
            this._ATBrowser_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 391);
            this._ATBrowser_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager;
            // 
            // _ATBrowser_Toolbars_Dock_Area_Right
            // 
            this._ATBrowser_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ATBrowser_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._ATBrowser_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ATBrowser_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ATBrowser_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(211, 68);
            this._ATBrowser_Toolbars_Dock_Area_Right.Name = "_ATBrowser_Toolbars_Dock_Area_Right";
            this._ATBrowser_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 391);
            this._ATBrowser_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager;
            // 
            // _ATBrowser_Toolbars_Dock_Area_Top
            // 
            this._ATBrowser_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ATBrowser_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._ATBrowser_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ATBrowser_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ATBrowser_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ATBrowser_Toolbars_Dock_Area_Top.Name = "_ATBrowser_Toolbars_Dock_Area_Top";
            this._ATBrowser_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(211, 68);
            this._ATBrowser_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager;
            // 
            // _ATBrowser_Toolbars_Dock_Area_Bottom
            // 
            this._ATBrowser_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ATBrowser_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._ATBrowser_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ATBrowser_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ATBrowser_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 459);
            this._ATBrowser_Toolbars_Dock_Area_Bottom.Name = "_ATBrowser_Toolbars_Dock_Area_Bottom";
            this._ATBrowser_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(211, 0);
            this._ATBrowser_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager;
            // 
            // ATBrowser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraListViewATBrowser);
            this.Controls.Add(this._ATBrowser_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._ATBrowser_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._ATBrowser_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._ATBrowser_Toolbars_Dock_Area_Bottom);
            this.Name = "ATBrowser";
            this.Size = new System.Drawing.Size(211, 459);
            ((System.ComponentModel.ISupportInitialize)(this.ultraListViewATBrowser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.FolderBrowserDialog folderBrowserDialogATLocation;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ATBrowser_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ATBrowser_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ATBrowser_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ATBrowser_Toolbars_Dock_Area_Bottom;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager;
        internal Infragistics.Win.UltraWinListView.UltraListView ultraListViewATBrowser;




    }
}
