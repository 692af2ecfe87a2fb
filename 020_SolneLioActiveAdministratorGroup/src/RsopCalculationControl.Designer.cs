namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    partial class RsopCalculationControl
    {
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _GpoOfflineRepositoryControl_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _GpoOfflineRepositoryControl_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _GpoOfflineRepositoryControl_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _GpoOfflineRepositoryControl_Toolbars_Dock_Area_Bottom;
        public Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSourceRsopCalculation;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        internal SolneLio.Active_Administrator.Common.UI.Controls.AAGrid ultraGridRsopResults;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem reportRSoPSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reportRSoPListToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem gPOReportsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gPOAffectedRegistryKeysToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editGPOToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exploreGPOToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem gPOPropertiesToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem linkedContainerPropertiesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gPOSettingsToolStripMenuItem;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinDataSource.UltraDataBand ultraDataBand1 = new Infragistics.Win.UltraWinDataSource.UltraDataBand("Band 1");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Column 0");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Column 1");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Column 2");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Column 0");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Column 0");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Band 1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnboundColumn2", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnboundColumn1", 1);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 1", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Column 0");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Column 1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Column 2");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("UltraToolbar1");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Edit");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Properties");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Explore");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Container Properties");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool1 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("Report Selector");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Run Report");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Edit");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Run Reports");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Properties");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool2 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("Report Selector");
            Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Run Report");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Explore");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Container Properties");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            this.ultraDataSourceRsopCalculation = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraGridRsopResults = new SolneLio.Active_Administrator.Common.UI.Controls.AAGrid();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.reportRSoPSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportRSoPListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.gPOReportsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gPOSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gPOAffectedRegistryKeysToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editGPOToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exploreGPOToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.gPOPropertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.linkedContainerPropertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSourceRsopCalculation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridRsopResults)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraDataSourceRsopCalculation
            // 
            ultraDataBand1.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3});
            this.ultraDataSourceRsopCalculation.Band.ChildBands.AddRange(new object[] {
            ultraDataBand1});
            this.ultraDataSourceRsopCalculation.Band.Columns.AddRange(new object[] {
            ultraDataColumn4});
            // 
            // ultraGridRsopResults
            // 
            this.ultraGridRsopResults.ContextMenuStrip = this.contextMenuStrip1;
            this.ultraGridRsopResults.DataSource = this.ultraDataSourceRsopCalculation;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraGridRsopResults.DisplayLayout.Appearance = appearance1;
            this.ultraGridRsopResults.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.Header.Caption = "GPO Name:";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 262;
            ultraGridColumn2.Header.VisiblePosition = 3;
            ultraGridColumn3.Header.Caption = "Applies:";
            ultraGridColumn3.Header.VisiblePosition = 1;
            ultraGridColumn3.Width = 151;
            ultraGridColumn4.Header.Caption = "Linked To:";
            ultraGridColumn4.Header.VisiblePosition = 2;
            ultraGridColumn4.Width = 215;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4});
            ultraGridColumn5.Header.VisiblePosition = 0;
            ultraGridColumn5.Width = 149;
            ultraGridColumn6.Header.VisiblePosition = 1;
            ultraGridColumn6.Width = 154;
            ultraGridColumn7.Header.VisiblePosition = 2;
            ultraGridColumn7.Width = 306;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7});
            ultraGridBand2.GroupHeadersVisible = false;
            this.ultraGridRsopResults.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGridRsopResults.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ultraGridRsopResults.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGridRsopResults.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGridRsopResults.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGridRsopResults.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ultraGridRsopResults.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGridRsopResults.DisplayLayout.GroupByBox.Hidden = true;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGridRsopResults.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ultraGridRsopResults.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGridRsopResults.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraGridRsopResults.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraGridRsopResults.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ultraGridRsopResults.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGridRsopResults.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ultraGridRsopResults.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraGridRsopResults.DisplayLayout.Override.CellAppearance = appearance8;
            this.ultraGridRsopResults.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraGridRsopResults.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGridRsopResults.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ultraGridRsopResults.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ultraGridRsopResults.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGridRsopResults.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ultraGridRsopResults.DisplayLayout.Override.RowAppearance = appearance11;
            this.ultraGridRsopResults.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraGridRsopResults.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ultraGridRsopResults.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGridRsopResults.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGridRsopResults.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGridRsopResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGridRsopResults.Location = new System.Drawing.Point(0, 47);
            this.ultraGridRsopResults.Name = "ultraGridRsopResults";
            this.ultraGridRsopResults.Size = new System.Drawing.Size(649, 256);
            this.ultraGridRsopResults.TabIndex = 39;
            this.ultraGridRsopResults.Text = "ultraGrid1";
            this.ultraGridRsopResults.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraGridRsopResults_MouseDown);
            this.ultraGridRsopResults.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGridRsopResults_InitializeLayout);
            this.ultraGridRsopResults.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ultraGridRsopResults_AfterSelectChange);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.reportRSoPSettingsToolStripMenuItem,
            this.reportRSoPListToolStripMenuItem,
            this.toolStripSeparator1,
            this.gPOReportsToolStripMenuItem,
            this.editGPOToolStripMenuItem,
            this.exploreGPOToolStripMenuItem,
            this.toolStripSeparator2,
            this.gPOPropertiesToolStripMenuItem,
            this.toolStripSeparator3,
            this.linkedContainerPropertiesToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(325, 198);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // reportRSoPSettingsToolStripMenuItem
            // 
            this.reportRSoPSettingsToolStripMenuItem.Name = "reportRSoPSettingsToolStripMenuItem";
            this.reportRSoPSettingsToolStripMenuItem.Size = new System.Drawing.Size(324, 22);
            this.reportRSoPSettingsToolStripMenuItem.Text = "Report GPO Modeling Results - All Settings...";
            this.reportRSoPSettingsToolStripMenuItem.Click += new System.EventHandler(this.reportRSoPSettingsToolStripMenuItem_Click);
            // 
            // reportRSoPListToolStripMenuItem
            // 
            this.reportRSoPListToolStripMenuItem.Name = "reportRSoPListToolStripMenuItem";
            this.reportRSoPListToolStripMenuItem.Size = new System.Drawing.Size(324, 22);
            this.reportRSoPListToolStripMenuItem.Text = "Report GPO Modeling Results - GPOs Which Apply...";
            this.reportRSoPListToolStripMenuItem.Click += new System.EventHandler(this.reportRSoPListToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(321, 6);
            // 
            // gPOReportsToolStripMenuItem
            // 
            this.gPOReportsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gPOSettingsToolStripMenuItem,
            this.gPOAffectedRegistryKeysToolStripMenuItem});
            this.gPOReportsToolStripMenuItem.Name = "gPOReportsToolStripMenuItem";
            this.gPOReportsToolStripMenuItem.Size = new System.Drawing.Size(324, 22);
            this.gPOReportsToolStripMenuItem.Text = "GPO Reports";
            this.gPOReportsToolStripMenuItem.Click += new System.EventHandler(this.gPOReportsToolStripMenuItem_Click);
            // 
            // gPOSettingsToolStripMenuItem
            // 
            this.gPOSettingsToolStripMenuItem.Name = "gPOSettingsToolStripMenuItem";
            this.gPOSettingsToolStripMenuItem.Size = new System.Drawing.Size(265, 22);
            this.gPOSettingsToolStripMenuItem.Text = " Selected GPO Settings...";
            this.gPOSettingsToolStripMenuItem.Click += new System.EventHandler(this.gPOSettingsToolStripMenuItem_Click);
            // 
            // gPOAffectedRegistryKeysToolStripMenuItem
            // 
            this.gPOAffectedRegistryKeysToolStripMenuItem.Name = "gPOAffectedRegistryKeysToolStripMenuItem";
            this.gPOAffectedRegistryKeysToolStripMenuItem.Size = new System.Drawing.Size(265, 22);
            this.gPOAffectedRegistryKeysToolStripMenuItem.Text = "Selected GPO Affected Registry Keys...";
            this.gPOAffectedRegistryKeysToolStripMenuItem.Click += new System.EventHandler(this.gPOAffectedRegistryKeysToolStripMenuItem_Click);
            // 
            // editGPOToolStripMenuItem
            // 
            this.editGPOToolStripMenuItem.Name = "editGPOToolStripMenuItem";
            this.editGPOToolStripMenuItem.Size = new System.Drawing.Size(324, 22);
            this.editGPOToolStripMenuItem.Text = "Edit GPO";
            this.editGPOToolStripMenuItem.Click += new System.EventHandler(this.editGPOToolStripMenuItem_Click);
            // 
            // exploreGPOToolStripMenuItem
            // 
            this.exploreGPOToolStripMenuItem.Name = "exploreGPOToolStripMenuItem";
            this.exploreGPOToolStripMenuItem.Size = new System.Drawing.Size(324, 22);
            this.exploreGPOToolStripMenuItem.Text = "Explore GPO";
            this.exploreGPOToolStripMenuItem.Click += new System.EventHandler(this.exploreGPOToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(321, 6);
            // 
            // gPOPropertiesToolStripMenuItem
            // 
            this.gPOPropertiesToolStripMenuItem.Name = "gPOPropertiesToolStripMenuItem";
            this.gPOPropertiesToolStripMenuItem.Size = new System.Drawing.Size(324, 22);
            this.gPOPropertiesToolStripMenuItem.Text = "GPO Properties";
            this.gPOPropertiesToolStripMenuItem.Click += new System.EventHandler(this.gPOPropertiesToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(321, 6);
            // 
            // linkedContainerPropertiesToolStripMenuItem
            // 
            this.linkedContainerPropertiesToolStripMenuItem.Name = "linkedContainerPropertiesToolStripMenuItem";
            this.linkedContainerPropertiesToolStripMenuItem.Size = new System.Drawing.Size(324, 22);
            this.linkedContainerPropertiesToolStripMenuItem.Text = "Linked Container Properties";
            this.linkedContainerPropertiesToolStripMenuItem.Click += new System.EventHandler(this.linkedContainerPropertiesToolStripMenuItem_Click);
            // 
            // _GpoOfflineRepositoryControl_Toolbars_Dock_Area_Left
            // 
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 47);
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Left.Name = "_GpoOfflineRepositoryControl_Toolbars_Dock_Area_Left";
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 256);
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            buttonTool1.InstanceProps.IsFirstInGroup = true;
            buttonTool3.InstanceProps.IsFirstInGroup = true;
            comboBoxTool1.InstanceProps.IsFirstInGroup = true;
            comboBoxTool1.InstanceProps.Width = 280;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3,
            buttonTool4,
            comboBoxTool1,
            buttonTool5});
            ultraToolbar1.Text = "RSoP Toolbar";
            this.ultraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            this.ultraToolbarsManager1.ToolbarSettings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            appearance13.Image = Resource1.data_edit;
            buttonTool6.SharedProps.AppearancesSmall.Appearance = appearance13;
            buttonTool6.SharedProps.Caption = "Edit";
            buttonTool6.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool6.SharedProps.ToolTipText = "Edit the selected GPO";
            appearance14.Image = Resource1.refresh1;
            buttonTool7.SharedProps.AppearancesSmall.Appearance = appearance14;
            buttonTool7.SharedProps.Caption = "Refresh";
            buttonTool7.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            appearance15.Image = Resource1.data_information1;
            buttonTool8.SharedProps.AppearancesSmall.Appearance = appearance15;
            buttonTool8.SharedProps.Caption = "Properties";
            buttonTool8.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool8.SharedProps.ToolTipText = "Show the properties of the selected GPO";
            comboBoxTool2.SharedProps.Caption = "Reports";
            comboBoxTool2.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            comboBoxTool2.SharedProps.Spring = true;
            comboBoxTool2.Text = "<Select Report>";
            valueListItem1.DataValue = "ValueListItem4";
            valueListItem1.DisplayText = "<Select Report>";
            valueListItem2.DataValue = "ValueListItem0";
            valueListItem2.DisplayText = "GPO Modeling Results - All Settings";
            valueListItem3.DataValue = "ValueListItem1";
            valueListItem3.DisplayText = "GPO Modeling Results - GPOs Which Apply";
            valueListItem4.DataValue = "ValueListItem2";
            valueListItem4.DisplayText = "Selected GPO Settings";
            valueListItem5.DataValue = "ValueListItem3";
            valueListItem5.DisplayText = "Selected GPO Affected Registry Keys";
            valueList1.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4,
            valueListItem5});
            comboBoxTool2.ValueList = valueList1;
            appearance16.Image = Resource1.document_into;
            buttonTool9.SharedProps.AppearancesSmall.Appearance = appearance16;
            buttonTool9.SharedProps.Caption = "Run Report";
            appearance17.Image = Resource1.data_find;
            buttonTool10.SharedProps.AppearancesSmall.Appearance = appearance17;
            buttonTool10.SharedProps.Caption = "Explore";
            buttonTool10.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool10.SharedProps.ToolTipText = "Open Windows Explorer to the location of the selected GPO";
            appearance18.Image = Resource1.box_preferences;
            buttonTool11.SharedProps.AppearancesSmall.Appearance = appearance18;
            buttonTool11.SharedProps.Caption = "Container Properties";
            buttonTool11.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool6,
            buttonTool7,
            buttonTool8,
            comboBoxTool2,
            buttonTool9,
            buttonTool10,
            buttonTool11});
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            this.ultraToolbarsManager1.ToolValueChanged += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(this.ultraToolbarsManager1_ToolValueChanged);
            // 
            // _GpoOfflineRepositoryControl_Toolbars_Dock_Area_Right
            // 
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(649, 47);
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Right.Name = "_GpoOfflineRepositoryControl_Toolbars_Dock_Area_Right";
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 256);
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _GpoOfflineRepositoryControl_Toolbars_Dock_Area_Top
            // 
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Top.Name = "_GpoOfflineRepositoryControl_Toolbars_Dock_Area_Top";
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(649, 23);
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _GpoOfflineRepositoryControl_Toolbars_Dock_Area_Bottom
            // 
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 303);
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Bottom.Name = "_GpoOfflineRepositoryControl_Toolbars_Dock_Area_Bottom";
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(649, 0);
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // RsopCalculationControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraGridRsopResults);
            this.Controls.Add(this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Bottom);
            this.Name = "RsopCalculationControl";
            this.Size = new System.Drawing.Size(649, 303);
            this.Load += new System.EventHandler(this.RsopCalculationControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSourceRsopCalculation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridRsopResults)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
