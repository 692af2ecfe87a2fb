namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    partial class GpoLinksControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Column 0");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Column 1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Column 2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Column 3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Column 4");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Column 0");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Column 1");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Column 2");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Column 3");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Column 4");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("UltraToolbar1");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add Link");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Remove Link");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Properties");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool1 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("Domains");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add Link");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Remove Link");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Properties");
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool2 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("ComboBoxTool1");
            Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool3 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("ComboBoxTool2");
            Infragistics.Win.ValueList valueList2 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool4 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("ComboBoxTool3");
            Infragistics.Win.ValueList valueList3 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ButtonTool4");
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Publish");
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ButtonTool5");
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ButtonTool8");
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ButtonTool9");
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Rollback");
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Show Changes");
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ButtonTool10");
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool5 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("Domains");
            Infragistics.Win.ValueList valueList4 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ultraPopupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GpoLinksPopup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add Link");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Remove Link");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Properties");
            this.panel = new System.Windows.Forms.Panel();
            this.ultraGridGpoLinks = new SolneLio.Active_Administrator.Common.UI.Controls.AAGrid();
            this.ultraDataSourceGpoLinks = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridGpoLinks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSourceGpoLinks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel
            // 
            this.panel.Controls.Add(this.ultraGridGpoLinks);
            this.panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel.Location = new System.Drawing.Point(0, 70);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(709, 273);
            this.panel.TabIndex = 0;
            // 
            // ultraGridGpoLinks
            // 
            this.ultraToolbarsManager1.SetContextMenuUltra(this.ultraGridGpoLinks, "GpoLinksPopup");
            this.ultraGridGpoLinks.DataSource = this.ultraDataSourceGpoLinks;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            appearance9.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraGridGpoLinks.DisplayLayout.Appearance = appearance9;
            ultraGridColumn1.Header.Caption = "Domain / OU / Site";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 277;
            ultraGridColumn2.Header.Caption = "No Override";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 77;
            ultraGridColumn3.Header.Caption = "Disabled";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 61;
            ultraGridColumn4.Header.Caption = "Block Inheritance";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 98;
            ultraGridColumn5.Header.Caption = "Container Path";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 193;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5});
            this.ultraGridGpoLinks.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGridGpoLinks.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGridGpoLinks.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGridGpoLinks.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGridGpoLinks.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.ultraGridGpoLinks.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGridGpoLinks.DisplayLayout.GroupByBox.Hidden = true;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGridGpoLinks.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.ultraGridGpoLinks.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGridGpoLinks.DisplayLayout.MaxRowScrollRegions = 1;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            appearance4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraGridGpoLinks.DisplayLayout.Override.ActiveCellAppearance = appearance4;
            appearance5.BackColor = System.Drawing.SystemColors.Highlight;
            appearance5.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraGridGpoLinks.DisplayLayout.Override.ActiveRowAppearance = appearance5;
            this.ultraGridGpoLinks.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGridGpoLinks.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            this.ultraGridGpoLinks.DisplayLayout.Override.CardAreaAppearance = appearance6;
            appearance7.BorderColor = System.Drawing.Color.Silver;
            appearance7.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraGridGpoLinks.DisplayLayout.Override.CellAppearance = appearance7;
            this.ultraGridGpoLinks.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultraGridGpoLinks.DisplayLayout.Override.CellPadding = 0;
            appearance8.BackColor = System.Drawing.SystemColors.Control;
            appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance8.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGridGpoLinks.DisplayLayout.Override.GroupByRowAppearance = appearance8;
            appearance10.TextHAlignAsString = "Left";
            this.ultraGridGpoLinks.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ultraGridGpoLinks.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGridGpoLinks.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ultraGridGpoLinks.DisplayLayout.Override.RowAppearance = appearance11;
            this.ultraGridGpoLinks.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraGridGpoLinks.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ultraGridGpoLinks.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGridGpoLinks.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGridGpoLinks.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGridGpoLinks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGridGpoLinks.Location = new System.Drawing.Point(0, 0);
            this.ultraGridGpoLinks.Name = "ultraGridGpoLinks";
            this.ultraGridGpoLinks.Size = new System.Drawing.Size(709, 273);
            this.ultraGridGpoLinks.TabIndex = 0;
            this.ultraGridGpoLinks.Text = "ultraGrid1";
            this.ultraGridGpoLinks.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraGridGpoLinks_MouseDown);
            this.ultraGridGpoLinks.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGridGpoLinks_InitializeLayout);
            this.ultraGridGpoLinks.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ultraGridGpoLinks_AfterSelectChange);
            // 
            // ultraDataSourceGpoLinks
            // 
            ultraDataSourceGpoLinks.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5});
            // 
            // _GpoOfflineRepositoryControl_Toolbars_Dock_Area_Left
            // 
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 70);
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Left.Name = "_GpoOfflineRepositoryControl_Toolbars_Dock_Area_Left";
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 273);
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
            comboBoxTool1.InstanceProps.Width = 409;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3,
            comboBoxTool1});
            ultraToolbar1.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            ultraToolbar1.Text = "GPO Link Toolbar";
            this.ultraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            this.ultraToolbarsManager1.ToolbarSettings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            appearance20.Image = global::SolneLio.Active_Administrator.Group_Policy.UI.Resource1.link_add;
            buttonTool4.SharedProps.AppearancesSmall.Appearance = appearance20;
            buttonTool4.SharedProps.Caption = "Add Link";
            buttonTool4.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            buttonTool4.SharedProps.ToolTipText = "Link the selected GPO to an object";
            appearance21.Image = global::SolneLio.Active_Administrator.Group_Policy.UI.Resource1.link_delete;
            buttonTool5.SharedProps.AppearancesSmall.Appearance = appearance21;
            buttonTool5.SharedProps.Caption = "Remove Link";
            buttonTool5.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            buttonTool5.SharedProps.ToolTipText = "Remove the selected GPO link";
            appearance22.Image = global::SolneLio.Active_Administrator.Group_Policy.UI.Resource1.link1;
            buttonTool6.SharedProps.AppearancesSmall.Appearance = appearance22;
            buttonTool6.SharedProps.Caption = "Properties";
            buttonTool6.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            buttonTool6.SharedProps.ToolTipText = "Show the properties of the selected linked container object";
            comboBoxTool2.SharedProps.Caption = "ComboBoxTool1";
            comboBoxTool2.Text = "Compare Offline GPO to Live GPO";
            valueListItem1.DataValue = "ValueListItem0";
            valueListItem1.DisplayText = "Compare Offline GPO to Live GPO";
            valueListItem2.DataValue = "ValueListItem1";
            valueListItem2.DisplayText = "Offline GPO Settings";
            valueList1.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            comboBoxTool2.ValueList = valueList1;
            comboBoxTool3.SharedProps.Caption = "ComboBoxTool2";
            comboBoxTool3.Text = "<Select Report>";
            comboBoxTool3.ValueList = valueList2;
            comboBoxTool4.SharedProps.Caption = "Reports";
            comboBoxTool4.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            comboBoxTool4.Text = "<Select Report>";
            comboBoxTool4.ValueList = valueList3;
            appearance23.Image = global::SolneLio.Active_Administrator.Group_Policy.UI.Resource1.document_into;
            buttonTool7.SharedProps.AppearancesSmall.Appearance = appearance23;
            buttonTool7.SharedProps.Caption = "ButtonTool4";
            appearance24.Image = global::SolneLio.Active_Administrator.Group_Policy.UI.Resource1.data_into1;
            buttonTool8.SharedProps.AppearancesSmall.Appearance = appearance24;
            buttonTool8.SharedProps.Caption = "Publish to AD";
            buttonTool8.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            appearance25.Image = global::SolneLio.Active_Administrator.Group_Policy.UI.Resource1.data_down1;
            buttonTool9.SharedProps.AppearancesSmall.Appearance = appearance25;
            buttonTool9.SharedProps.Caption = "Checkout";
            buttonTool9.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            appearance26.Image = global::SolneLio.Active_Administrator.Group_Policy.UI.Resource1.data_out;
            buttonTool10.SharedProps.AppearancesSmall.Appearance = appearance26;
            buttonTool10.SharedProps.Caption = "Checkin";
            buttonTool10.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            appearance27.Image = global::SolneLio.Active_Administrator.Group_Policy.UI.Resource1.data_down1;
            buttonTool11.SharedProps.AppearancesSmall.Appearance = appearance27;
            buttonTool11.SharedProps.Caption = "Checkout";
            buttonTool11.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            appearance28.Image = global::SolneLio.Active_Administrator.Group_Policy.UI.Resource1.data_find;
            buttonTool12.SharedProps.AppearancesSmall.Appearance = appearance28;
            buttonTool12.SharedProps.Caption = "Explore";
            buttonTool12.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            appearance29.Image = global::SolneLio.Active_Administrator.Group_Policy.UI.Resource1.up_down_question;
            buttonTool13.SharedProps.AppearancesSmall.Appearance = appearance29;
            buttonTool13.SharedProps.Caption = "Show Changes";
            buttonTool13.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            appearance30.Image = global::SolneLio.Active_Administrator.Group_Policy.UI.Resource1.box_preferences;
            buttonTool14.SharedProps.AppearancesSmall.Appearance = appearance30;
            buttonTool14.SharedProps.Caption = "Container Settings";
            buttonTool14.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            comboBoxTool5.SharedProps.Caption = "Domains to search: ";
            comboBoxTool5.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            comboBoxTool5.SharedProps.Spring = true;
            comboBoxTool5.ValueList = valueList4;
            ultraPopupMenuTool1.SharedProps.Caption = "GpoLinksPopup";
            buttonTool17.InstanceProps.IsFirstInGroup = true;
            ultraPopupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool15,
            buttonTool16,
            buttonTool17});
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool4,
            buttonTool5,
            buttonTool6,
            comboBoxTool2,
            comboBoxTool3,
            comboBoxTool4,
            buttonTool7,
            buttonTool8,
            buttonTool9,
            buttonTool10,
            buttonTool11,
            buttonTool12,
            buttonTool13,
            buttonTool14,
            comboBoxTool5,
            ultraPopupMenuTool1});
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            this.ultraToolbarsManager1.ToolValueChanged += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(this.ultraToolbarsManager1_ToolValueChanged);
            // 
            // _GpoOfflineRepositoryControl_Toolbars_Dock_Area_Right
            // 
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(709, 70);
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Right.Name = "_GpoOfflineRepositoryControl_Toolbars_Dock_Area_Right";
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 273);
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
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(709, 70);
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _GpoOfflineRepositoryControl_Toolbars_Dock_Area_Bottom
            // 
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 343);
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Bottom.Name = "_GpoOfflineRepositoryControl_Toolbars_Dock_Area_Bottom";
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(709, 0);
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // GpoLinksControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel);
            this.Controls.Add(this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Bottom);
            this.Name = "GpoLinksControl";
            this.Size = new System.Drawing.Size(709, 343);
            this.panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridGpoLinks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSourceGpoLinks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _GpoOfflineRepositoryControl_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _GpoOfflineRepositoryControl_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _GpoOfflineRepositoryControl_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _GpoOfflineRepositoryControl_Toolbars_Dock_Area_Bottom;
        public SolneLio.Active_Administrator.Common.UI.Controls.AAGrid ultraGridGpoLinks;
        public Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        public Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSourceGpoLinks;

    }
}
