using System;
using System.Collections.Generic;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    partial class GpoOfflineRepositoryControl
    {
        internal Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSourceRepositoryItems;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private System.Windows.Forms.Panel GpoOfflineRepositoryControl_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _GpoOfflineRepositoryControl_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _GpoOfflineRepositoryControl_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _GpoOfflineRepositoryControl_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _GpoOfflineRepositoryControl_Toolbars_Dock_Area_Bottom;
        internal SolneLio.Active_Administrator.Common.UI.Controls.AAGrid ultraGridRepositoryItems;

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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GPO Name", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GUID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Domain");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Checked Out By");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("GPO Name");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("GUID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Domain");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Checked Out By");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar3 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("UltraToolbar3");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Publish");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Remove");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Edit");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool1 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("Report Selector");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Run Report");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Checkin");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Undo Checkout");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Checkout");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add");
            Infragistics.Win.Appearance appearance1171 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.Appearance appearance1370 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Remove");
            Infragistics.Win.Appearance appearance1372 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool2 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("Report Selector");
            Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Run Report");
            Infragistics.Win.Appearance appearance1407 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Publish");
            Infragistics.Win.Appearance appearance1240 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Checkin");
            Infragistics.Win.Appearance appearance1304 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Checkout");
            Infragistics.Win.Appearance appearance1312 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Undo Checkout");
            Infragistics.Win.Appearance appearance1320 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool28 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Edit");
            Infragistics.Win.Appearance appearance1409 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GpoRepositoryPopup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool29 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool30 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Checkout");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool31 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Edit");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool32 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Checkin");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool33 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Undo Checkout");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool34 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ReportOfflineGPOSettings");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool35 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ReportCompareOfflineGPOtoLiveGPO");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool36 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Publish");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool37 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Remove");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool38 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool39 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ReportOfflineGPOSettings");
            Infragistics.Win.Appearance appearance777 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool40 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ReportCompareOfflineGPOtoLiveGPO");
            Infragistics.Win.Appearance appearance778 = new Infragistics.Win.Appearance();
            this.GpoOfflineRepositoryControl_Fill_Panel = new System.Windows.Forms.Panel();
            this.ultraGridRepositoryItems = new SolneLio.Active_Administrator.Common.UI.Controls.AAGrid();
            this.ultraDataSourceRepositoryItems = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.GpoOfflineRepositoryControl_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridRepositoryItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSourceRepositoryItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // GpoOfflineRepositoryControl_Fill_Panel
            // 
            this.GpoOfflineRepositoryControl_Fill_Panel.Controls.Add(this.ultraGridRepositoryItems);
            this.GpoOfflineRepositoryControl_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.GpoOfflineRepositoryControl_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GpoOfflineRepositoryControl_Fill_Panel.Location = new System.Drawing.Point(0, 23);
            this.GpoOfflineRepositoryControl_Fill_Panel.Name = "GpoOfflineRepositoryControl_Fill_Panel";
            this.GpoOfflineRepositoryControl_Fill_Panel.Size = new System.Drawing.Size(770, 329);
            this.GpoOfflineRepositoryControl_Fill_Panel.TabIndex = 0;
            // 
            // ultraGridRepositoryItems
            // 
            this.ultraToolbarsManager1.SetContextMenuUltra(this.ultraGridRepositoryItems, "GpoRepositoryPopup");
            this.ultraGridRepositoryItems.DataMember = "Band 0";
            this.ultraGridRepositoryItems.DataSource = this.ultraDataSourceRepositoryItems;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraGridRepositoryItems.DisplayLayout.Appearance = appearance1;
            this.ultraGridRepositoryItems.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            ultraGridColumn17.Header.VisiblePosition = 0;
            ultraGridColumn17.Width = 255;
            ultraGridColumn18.Header.VisiblePosition = 3;
            ultraGridColumn18.Width = 265;
            ultraGridColumn19.Header.VisiblePosition = 1;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn19.Width = 220;
            ultraGridColumn20.Header.VisiblePosition = 2;
            ultraGridColumn20.Width = 209;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20});
            this.ultraGridRepositoryItems.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.ultraGridRepositoryItems.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance5.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance5.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance5.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGridRepositoryItems.DisplayLayout.GroupByBox.Appearance = appearance5;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGridRepositoryItems.DisplayLayout.GroupByBox.BandLabelAppearance = appearance6;
            this.ultraGridRepositoryItems.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            appearance7.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance7.BackColor2 = System.Drawing.SystemColors.Control;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalBottomToTop;
            appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGridRepositoryItems.DisplayLayout.GroupByBox.PromptAppearance = appearance7;
            this.ultraGridRepositoryItems.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGridRepositoryItems.DisplayLayout.MaxRowScrollRegions = 1;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraGridRepositoryItems.DisplayLayout.Override.ActiveCellAppearance = appearance8;
            appearance9.BackColor = System.Drawing.SystemColors.Highlight;
            appearance9.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraGridRepositoryItems.DisplayLayout.Override.ActiveRowAppearance = appearance9;
            this.ultraGridRepositoryItems.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGridRepositoryItems.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            this.ultraGridRepositoryItems.DisplayLayout.Override.CardAreaAppearance = appearance10;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            appearance11.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraGridRepositoryItems.DisplayLayout.Override.CellAppearance = appearance11;
            this.ultraGridRepositoryItems.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultraGridRepositoryItems.DisplayLayout.Override.CellPadding = 0;
            appearance12.BackColor = System.Drawing.SystemColors.Control;
            appearance12.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance12.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGridRepositoryItems.DisplayLayout.Override.GroupByRowAppearance = appearance12;
            appearance13.TextHAlignAsString = "Left";
            this.ultraGridRepositoryItems.DisplayLayout.Override.HeaderAppearance = appearance13;
            this.ultraGridRepositoryItems.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.OrderBy;
            this.ultraGridRepositoryItems.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.BorderColor = System.Drawing.Color.Silver;
            this.ultraGridRepositoryItems.DisplayLayout.Override.RowAppearance = appearance14;
            this.ultraGridRepositoryItems.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            appearance15.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraGridRepositoryItems.DisplayLayout.Override.TemplateAddRowAppearance = appearance15;
            this.ultraGridRepositoryItems.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGridRepositoryItems.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGridRepositoryItems.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGridRepositoryItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGridRepositoryItems.Location = new System.Drawing.Point(0, 0);
            this.ultraGridRepositoryItems.Name = "ultraGridRepositoryItems";
            this.ultraGridRepositoryItems.Size = new System.Drawing.Size(770, 329);
            this.ultraGridRepositoryItems.TabIndex = 0;
            this.ultraGridRepositoryItems.Text = "ultraGrid1";
            this.ultraGridRepositoryItems.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraGridRepositoryItems_MouseDown);
            this.ultraGridRepositoryItems.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGridRepositoryItems_InitializeLayout);
            this.ultraGridRepositoryItems.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ultraGridRepositoryItems_AfterSelectChange);
            // 
            // ultraDataSourceRepositoryItems
            // 
            this.ultraDataSourceRepositoryItems.Band.Columns.AddRange(new object[] {
            ultraDataColumn9,
            ultraDataColumn10,
            ultraDataColumn11,
            ultraDataColumn12});
            // 
            // _GpoOfflineRepositoryControl_Toolbars_Dock_Area_Left
            // 
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 23);
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Left.Name = "_GpoOfflineRepositoryControl_Toolbars_Dock_Area_Left";
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 329);
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
            ultraToolbar3.DockedColumn = 0;
            ultraToolbar3.DockedRow = 0;
            buttonTool12.InstanceProps.IsFirstInGroup = true;
            buttonTool13.InstanceProps.IsFirstInGroup = true;
            comboBoxTool1.InstanceProps.IsFirstInGroup = true;
            comboBoxTool1.InstanceProps.Width = 289;
            buttonTool17.InstanceProps.IsFirstInGroup = true;
            ultraToolbar3.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool11,
            buttonTool12,
            buttonTool13,
            buttonTool14,
            buttonTool15,
            comboBoxTool1,
            buttonTool16,
            buttonTool17,
            buttonTool18,
            buttonTool19});
            ultraToolbar3.Text = "GPO Repository Toolbar";
            this.ultraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar3});
            appearance1171.Image = SolneLio.Active_Administrator.Group_Policy.UI.Resource1.data_add1;
            buttonTool20.SharedProps.AppearancesSmall.Appearance = appearance1171;
            buttonTool20.SharedProps.Caption = "Add";
            buttonTool20.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool20.SharedProps.ToolTipText = "Add a GPO to the offline repository";
            appearance1370.Image = SolneLio.Active_Administrator.Group_Policy.UI.Resource1.refresh1;
            buttonTool21.SharedProps.AppearancesSmall.Appearance = appearance1370;
            buttonTool21.SharedProps.Caption = "Refresh";
            buttonTool21.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool21.SharedProps.ToolTipText = "Refresh the list of GPOs from the repository";
            appearance1372.Image = SolneLio.Active_Administrator.Group_Policy.UI.Resource1.data_forbidden;
            buttonTool22.SharedProps.AppearancesSmall.Appearance = appearance1372;
            buttonTool22.SharedProps.Caption = "Remove";
            buttonTool22.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool22.SharedProps.ToolTipText = "Remove the selected GPO from the repository";
            comboBoxTool2.SharedProps.Caption = "Reports";
            comboBoxTool2.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            comboBoxTool2.SharedProps.Spring = true;
            comboBoxTool2.Text = "<Select Report>";
            valueListItem1.DataValue = "ValueListItem0";
            valueListItem1.DisplayText = "<Select Report>";
            valueListItem2.DataValue = "ValueListItem1";
            valueListItem2.DisplayText = "Offline GPO Settings";
            valueListItem3.DataValue = "ValueListItem2";
            valueListItem3.DisplayText = "Compare Offline GPO to Live GPO";
            valueList1.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            comboBoxTool2.ValueList = valueList1;
            appearance1407.Image = SolneLio.Active_Administrator.Group_Policy.UI.Resource1.document_into;
            buttonTool23.SharedProps.AppearancesSmall.Appearance = appearance1407;
            buttonTool23.SharedProps.Caption = "Run Report";
            appearance1240.Image = SolneLio.Active_Administrator.Group_Policy.UI.Resource1.data_into1;
            buttonTool24.SharedProps.AppearancesSmall.Appearance = appearance1240;
            buttonTool24.SharedProps.Caption = "Publish to AD";
            buttonTool24.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool24.SharedProps.ToolTipText = "Publish the selected GPO from the repository to Active Directory";
            appearance1304.Image = SolneLio.Active_Administrator.Group_Policy.UI.Resource1.data_out;
            buttonTool25.SharedProps.AppearancesSmall.Appearance = appearance1304;
            buttonTool25.SharedProps.Caption = "Checkin";
            buttonTool25.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool25.SharedProps.ToolTipText = "Save changes to and lock the selected GPO in the offline repository";
            appearance1312.Image = SolneLio.Active_Administrator.Group_Policy.UI.Resource1.data_down1;
            buttonTool26.SharedProps.AppearancesSmall.Appearance = appearance1312;
            buttonTool26.SharedProps.Caption = "Checkout";
            buttonTool26.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool26.SharedProps.ToolTipText = "Unlock the selected GPO in the repository to allow changes";
            appearance1320.Image = SolneLio.Active_Administrator.Group_Policy.UI.Resource1.data_delete1;
            buttonTool27.SharedProps.AppearancesSmall.Appearance = appearance1320;
            buttonTool27.SharedProps.Caption = "Checkin (Discard)";
            buttonTool27.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool27.SharedProps.ToolTipText = "Discard changes to the selected GPO and lock it";
            appearance1409.Image = SolneLio.Active_Administrator.Group_Policy.UI.Resource1.data_edit2;
            buttonTool28.SharedProps.AppearancesSmall.Appearance = appearance1409;
            buttonTool28.SharedProps.Caption = "Edit";
            buttonTool28.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool28.SharedProps.ToolTipText = "Edit the selected GPO (must be checked out first)";
            popupMenuTool3.SharedProps.Caption = "GpoRepositoryPopup";
            buttonTool29.InstanceProps.Caption = "Add to Offline Repository...";
            buttonTool30.InstanceProps.Caption = "Check Out";
            buttonTool31.InstanceProps.Caption = "Edit GPO Offline";
            buttonTool32.InstanceProps.Caption = "Check In - Apply Changes";
            buttonTool33.InstanceProps.Caption = "Check In - Discard Changes";
            buttonTool34.InstanceProps.IsFirstInGroup = true;
            buttonTool36.InstanceProps.Caption = "Publish Offline GPO to Active Directory";
            buttonTool36.InstanceProps.IsFirstInGroup = true;
            buttonTool37.InstanceProps.Caption = "Remove from Repository";
            buttonTool37.InstanceProps.IsFirstInGroup = true;
            buttonTool38.InstanceProps.IsFirstInGroup = true;
            popupMenuTool3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool29,
            buttonTool30,
            buttonTool31,
            buttonTool32,
            buttonTool33,
            buttonTool34,
            buttonTool35,
            buttonTool36,
            buttonTool37,
            buttonTool38});
            appearance777.Image = SolneLio.Active_Administrator.Group_Policy.UI.Resource1.document_into;
            buttonTool39.SharedProps.AppearancesSmall.Appearance = appearance777;
            buttonTool39.SharedProps.Caption = "Report - Offline GPO Settings";
            appearance778.Image = SolneLio.Active_Administrator.Group_Policy.UI.Resource1.document_into;
            buttonTool40.SharedProps.AppearancesSmall.Appearance = appearance778;
            buttonTool40.SharedProps.Caption = "Report - Compare Offline GPO to Live GPO";
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool20,
            buttonTool21,
            buttonTool22,
            comboBoxTool2,
            buttonTool23,
            buttonTool24,
            buttonTool25,
            buttonTool26,
            buttonTool27,
            buttonTool28,
            popupMenuTool3,
            buttonTool39,
            buttonTool40});
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            this.ultraToolbarsManager1.ToolValueChanged += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(this.ultraToolbarsManager1_ToolValueChanged);
            // 
            // _GpoOfflineRepositoryControl_Toolbars_Dock_Area_Right
            // 
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(770, 23);
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Right.Name = "_GpoOfflineRepositoryControl_Toolbars_Dock_Area_Right";
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 329);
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
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(770, 23);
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
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(770, 0);
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // GpoOfflineRepositoryControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GpoOfflineRepositoryControl_Fill_Panel);
            this.Controls.Add(this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Bottom);
            this.Name = "GpoOfflineRepositoryControl";
            this.Size = new System.Drawing.Size(770, 352);
            this.Load += new System.EventHandler(this.GpoOfflineRepositoryControl_Load);
            this.GpoOfflineRepositoryControl_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridRepositoryItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSourceRepositoryItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
