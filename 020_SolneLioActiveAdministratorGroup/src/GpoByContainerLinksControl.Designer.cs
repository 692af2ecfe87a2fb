namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    partial class GpoByContainerLinksControl
    {
        private System.ComponentModel.IContainer components = null;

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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Column 0");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Column 1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Column 2", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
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
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Column 0");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Column 1");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Column 2");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("UltraToolbar1");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Edit");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Properties");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Explore");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Container Properties");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool1 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("Report Selector");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Run Report");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Edit");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ButtonTool2");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Properties");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool2 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("Report Selector");
            Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Run Report");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Explore");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Container Properties");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GPOLinksPopup");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Edit");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Explore");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Properties");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Container Properties");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GPOSettings");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GPORegistryKeys");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GPOSettings");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GPORegistryKeys");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            this.GpoOfflineRepositoryControl_Fill_Panel = new System.Windows.Forms.Panel();
            this.ultraGridGPOLinks = new SolneLio.Active_Administrator.Common.UI.Controls.AAGrid();
            this.ultraDataSourceGPOLinks = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.gpoByContainerBlockInheritance1 = new GpoByContainerBlockInheritanceControl();
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.GpoOfflineRepositoryControl_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridGPOLinks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSourceGPOLinks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // GpoOfflineRepositoryControl_Fill_Panel
            // 
            this.GpoOfflineRepositoryControl_Fill_Panel.Controls.Add(this.ultraGridGPOLinks);
            this.GpoOfflineRepositoryControl_Fill_Panel.Controls.Add(this.gpoByContainerBlockInheritance1);
            this.GpoOfflineRepositoryControl_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.GpoOfflineRepositoryControl_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GpoOfflineRepositoryControl_Fill_Panel.Location = new System.Drawing.Point(0, 70);
            this.GpoOfflineRepositoryControl_Fill_Panel.Name = "GpoOfflineRepositoryControl_Fill_Panel";
            this.GpoOfflineRepositoryControl_Fill_Panel.Size = new System.Drawing.Size(665, 282);
            this.GpoOfflineRepositoryControl_Fill_Panel.TabIndex = 0;
            // 
            // ultraGridGPOLinks
            // 
            this.ultraToolbarsManager1.SetContextMenuUltra(this.ultraGridGPOLinks, "GPOLinksPopup");
            this.ultraGridGPOLinks.DataSource = this.ultraDataSourceGPOLinks;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraGridGPOLinks.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.Caption = "Group Policy Object Links";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 427;
            ultraGridColumn2.Header.Caption = "No Override";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 120;
            ultraGridColumn3.Header.Caption = "Disabled";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 106;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
            this.ultraGridGPOLinks.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGridGPOLinks.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGridGPOLinks.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGridGPOLinks.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGridGPOLinks.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ultraGridGPOLinks.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGridGPOLinks.DisplayLayout.GroupByBox.Hidden = true;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGridGPOLinks.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ultraGridGPOLinks.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGridGPOLinks.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraGridGPOLinks.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraGridGPOLinks.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ultraGridGPOLinks.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGridGPOLinks.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ultraGridGPOLinks.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraGridGPOLinks.DisplayLayout.Override.CellAppearance = appearance8;
            this.ultraGridGPOLinks.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraGridGPOLinks.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGridGPOLinks.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ultraGridGPOLinks.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ultraGridGPOLinks.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGridGPOLinks.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ultraGridGPOLinks.DisplayLayout.Override.RowAppearance = appearance11;
            this.ultraGridGPOLinks.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraGridGPOLinks.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ultraGridGPOLinks.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGridGPOLinks.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGridGPOLinks.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGridGPOLinks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGridGPOLinks.Location = new System.Drawing.Point(0, 0);
            this.ultraGridGPOLinks.Name = "ultraGridGPOLinks";
            this.ultraGridGPOLinks.Size = new System.Drawing.Size(665, 238);
            this.ultraGridGPOLinks.TabIndex = 2;
            this.ultraGridGPOLinks.Text = "ultraGrid1";
            this.ultraGridGPOLinks.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraGridGPOLinks_MouseDown);
            this.ultraGridGPOLinks.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGridGPOLinks_InitializeLayout);
            this.ultraGridGPOLinks.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ultraGridGPOLinks_AfterSelectChange);
            // 
            // ultraDataSourceGPOLinks
            // 
            this.ultraDataSourceGPOLinks.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3});
            // 
            // gpoByContainerBlockInheritance1
            // 
            this.gpoByContainerBlockInheritance1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gpoByContainerBlockInheritance1.Location = new System.Drawing.Point(0, 238);
            this.gpoByContainerBlockInheritance1.Name = "gpoByContainerBlockInheritance1";
            this.gpoByContainerBlockInheritance1.Size = new System.Drawing.Size(665, 44);
            this.gpoByContainerBlockInheritance1.TabIndex = 1;
            // 
            // _GpoOfflineRepositoryControl_Toolbars_Dock_Area_Left
            // 
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 70);
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Left.Name = "_GpoOfflineRepositoryControl_Toolbars_Dock_Area_Left";
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 282);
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
            comboBoxTool1.InstanceProps.Width = 266;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3,
            buttonTool4,
            comboBoxTool1,
            buttonTool5});
            ultraToolbar1.Text = "GPO Toolbar";
            this.ultraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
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
            buttonTool8.SharedProps.ToolTipText = "Show the properties of the selected GPO link";
            comboBoxTool2.SharedProps.Caption = "Reports";
            comboBoxTool2.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            comboBoxTool2.Text = "<Select Report>";
            valueListItem1.DataValue = "ValueListItem0";
            valueListItem1.DisplayText = "<Select Report>";
            valueListItem2.DataValue = "ValueListItem1";
            valueListItem2.DisplayText = "Selected GPO Settings";
            valueListItem3.DataValue = "ValueListItem2";
            valueListItem3.DisplayText = "Selected GPO Affected Registry Keys";
            valueList1.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            comboBoxTool2.ValueList = valueList1;
            appearance16.Image = Resource1.document_into;
            buttonTool9.SharedProps.AppearancesSmall.Appearance = appearance16;
            buttonTool9.SharedProps.Caption = "Run Report";
            appearance17.Image = Resource1.data_find;
            buttonTool10.SharedProps.AppearancesSmall.Appearance = appearance17;
            buttonTool10.SharedProps.Caption = "Explore";
            buttonTool10.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool10.SharedProps.ToolTipText = "Open Windows Explorer to the selected GPO";
            appearance18.Image = Resource1.box_preferences;
            buttonTool11.SharedProps.AppearancesSmall.Appearance = appearance18;
            buttonTool11.SharedProps.Caption = "Container Properties";
            buttonTool11.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool11.SharedProps.ToolTipText = "Show the properties of the container";
            popupMenuTool1.SharedProps.Caption = "GPOLinksPopup";
            buttonTool14.InstanceProps.IsFirstInGroup = true;
            popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool2,
            buttonTool12,
            buttonTool13,
            buttonTool14,
            buttonTool15});
            popupMenuTool3.SharedProps.Caption = "Reports";
            popupMenuTool3.SharedProps.Spring = true;
            popupMenuTool3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool16,
            buttonTool17});
            appearance19.Image = Resource1.document_into;
            buttonTool18.SharedProps.AppearancesSmall.Appearance = appearance19;
            buttonTool18.SharedProps.Caption = "Selected GPO Settings...";
            appearance20.Image = Resource1.document_into;
            buttonTool19.SharedProps.AppearancesSmall.Appearance = appearance20;
            buttonTool19.SharedProps.Caption = "GPO Affected Registry Keys...";
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool6,
            buttonTool7,
            buttonTool8,
            comboBoxTool2,
            buttonTool9,
            buttonTool10,
            buttonTool11,
            popupMenuTool1,
            popupMenuTool3,
            buttonTool18,
            buttonTool19});
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            this.ultraToolbarsManager1.ToolValueChanged += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(this.ultraToolbarsManager1_ToolValueChanged);
            // 
            // _GpoOfflineRepositoryControl_Toolbars_Dock_Area_Right
            // 
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(665, 70);
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Right.Name = "_GpoOfflineRepositoryControl_Toolbars_Dock_Area_Right";
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 282);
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
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(665, 70);
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _GpoOfflineRepositoryControl_Toolbars_Dock_Area_Bottom
            // 
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 352);
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Bottom.Name = "_GpoOfflineRepositoryControl_Toolbars_Dock_Area_Bottom";
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(665, 0);
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // GpoByContainerLinksControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GpoOfflineRepositoryControl_Fill_Panel);
            this.Controls.Add(this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Bottom);
            this.Name = "GpoByContainerLinksControl";
            this.Size = new System.Drawing.Size(665, 352);
            this.Load += new System.EventHandler(this.GpoByContainerLinksControl_Load);
            this.GpoOfflineRepositoryControl_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridGPOLinks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSourceGPOLinks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel GpoOfflineRepositoryControl_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _GpoOfflineRepositoryControl_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _GpoOfflineRepositoryControl_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _GpoOfflineRepositoryControl_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _GpoOfflineRepositoryControl_Toolbars_Dock_Area_Bottom;
        public Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSourceGPOLinks;
        private GpoByContainerBlockInheritanceControl gpoByContainerBlockInheritance1;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        public SolneLio.Active_Administrator.Common.UI.Controls.AAGrid ultraGridGPOLinks;
    }
}
