namespace SolneLio.Active_Administrator.Security.UI
{
    public partial class ContainerObjectsControl
    {
        internal Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSourceContainerObjects;
        private System.ComponentModel.IContainer components;
        internal SolneLio.Active_Administrator.Common.UI.Controls.AAGrid ultraGridContainerObjects;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _AdBrowserControl_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _AdBrowserControl_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ContainerObjectsControl_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ContainerObjectsControl_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _AdBrowserControl_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _AdBrowserControl_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ContainerObjectsControl_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ContainerObjectsControl_Toolbars_Dock_Area_Bottom;
        private System.Windows.Forms.Panel ContainerObjectsControl_Fill_Panel;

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
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Type");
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
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool38 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DelegateControl");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool39 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ManageDelegatedTemplates");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool40 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RepairAllBrokenTemplates");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CreateTemplate");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool41 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ReportActiveTemplatesDelegatedPermissions");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool42 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SetToDefaultPermissions");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool43 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Move");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool44 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Find");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool45 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FindPermissions");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool46 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddToGroup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool47 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetPassword");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool48 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Manage");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool49 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ReplicateNow");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool50 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Computer");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool51 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Contact");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool52 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OrganizationalUnit");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool53 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Group");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool54 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Printer");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool55 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SharedFolder");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool56 = new Infragistics.Win.UltraWinToolbars.ButtonTool("User");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool57 = new Infragistics.Win.UltraWinToolbars.ButtonTool("UserCopyFrom");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool58 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AllUsers");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool59 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AllGroups");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool60 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AllOrganizationalUnits");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool61 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AllComputers");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool62 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool63 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool64 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Properties");
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ActiveTemplates");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool65 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DelegateControl");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool66 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ManageDelegatedTemplates");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool67 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RepairAllBrokenTemplates");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool68 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CreateTemplate");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool69 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ReportActiveTemplatesDelegatedPermissions");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool6 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("New");
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool70 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Computer");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool71 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Contact");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool72 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Group");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool73 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OrganizationalUnit");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool74 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Printer");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool75 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SharedFolder");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool76 = new Infragistics.Win.UltraWinToolbars.ButtonTool("User");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool77 = new Infragistics.Win.UltraWinToolbars.ButtonTool("UserCopyFrom");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool7 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("View");
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool78 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AllUsers");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool79 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AllGroups");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool80 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AllOrganizationalUnits");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool81 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AllComputers");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool8 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("AdContainerContextMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool9 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ActiveTemplates");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool82 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SetToDefaultPermissions");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool83 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Move");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool84 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Find");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool85 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FindPermissions");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool86 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddToGroup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool87 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetPassword");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool88 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EnableComputer");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool89 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DisableComputer");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool90 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EnableUser");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool91 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DisableUser");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool92 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Manage");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool93 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetComputer");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool94 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ReplicateNow");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool10 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("New");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool11 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("View");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool95 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool96 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool97 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Properties");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool98 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EnableComputer");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool99 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DisableComputer");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool100 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EnableUser");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool101 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DisableUser");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool102 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetComputer");
            this.ultraDataSourceContainerObjects = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ContainerObjectsControl_Fill_Panel = new System.Windows.Forms.Panel();
            this.ultraGridContainerObjects = new SolneLio.Active_Administrator.Common.UI.Controls.AAGrid();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._AdBrowserControl_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._AdBrowserControl_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._AdBrowserControl_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._AdBrowserControl_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ContainerObjectsControl_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ContainerObjectsControl_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ContainerObjectsControl_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ContainerObjectsControl_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSourceContainerObjects)).BeginInit();
            this.ContainerObjectsControl_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridContainerObjects)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraDataSourceContainerObjects
            // 
            this.ultraDataSourceContainerObjects.Band.Columns.AddRange(new object[] { new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Name"), new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Type") });
            //
            // ContainerObjectsControl_Fill_Panel
            //
            this.ContainerObjectsControl_Fill_Panel.Controls.Add(this.ultraGridContainerObjects);
            this.ContainerObjectsControl_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.ContainerObjectsControl_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ContainerObjectsControl_Fill_Panel.Location = new System.Drawing.Point(0, 0);
            this.ContainerObjectsControl_Fill_Panel.Name = "ContainerObjectsControl_Fill_Panel";
            this.ContainerObjectsControl_Fill_Panel.Size = new System.Drawing.Size(627, 296);
            this.ContainerObjectsControl_Fill_Panel.TabIndex = 0;
            // 
            // ultraGridContainerObjects
            // 
            this.ultraToolbarsManager1.SetContextMenuUltra(this.ultraGridContainerObjects, "AdContainerContextMenu");
            this.ultraGridContainerObjects.DataSource = this.ultraDataSourceContainerObjects;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraGridContainerObjects.DisplayLayout.Appearance = appearance5;
            this.ultraGridContainerObjects.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 251;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 259;
            ultraGridBand1.Columns.AddRange(new object[] { ultraGridColumn1, ultraGridColumn2 });
            this.ultraGridContainerObjects.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGridContainerObjects.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGridContainerObjects.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance6.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGridContainerObjects.DisplayLayout.GroupByBox.Appearance = appearance6;
            appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGridContainerObjects.DisplayLayout.GroupByBox.BandLabelAppearance = appearance7;
            this.ultraGridContainerObjects.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGridContainerObjects.DisplayLayout.GroupByBox.Hidden = true;
            appearance8.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance8.BackColor2 = System.Drawing.SystemColors.Control;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance8.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGridContainerObjects.DisplayLayout.GroupByBox.PromptAppearance = appearance8;
            this.ultraGridContainerObjects.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGridContainerObjects.DisplayLayout.MaxRowScrollRegions = 1;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            appearance9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraGridContainerObjects.DisplayLayout.Override.ActiveCellAppearance = appearance9;
            appearance10.BackColor = System.Drawing.SystemColors.Highlight;
            appearance10.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraGridContainerObjects.DisplayLayout.Override.ActiveRowAppearance = appearance10;
            this.ultraGridContainerObjects.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGridContainerObjects.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGridContainerObjects.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGridContainerObjects.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGridContainerObjects.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            this.ultraGridContainerObjects.DisplayLayout.Override.CardAreaAppearance = appearance11;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            appearance12.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraGridContainerObjects.DisplayLayout.Override.CellAppearance = appearance12;
            this.ultraGridContainerObjects.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultraGridContainerObjects.DisplayLayout.Override.CellPadding = 0;
            appearance13.BackColor = System.Drawing.SystemColors.Control;
            appearance13.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance13.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance13.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGridContainerObjects.DisplayLayout.Override.GroupByRowAppearance = appearance13;
            appearance14.TextHAlignAsString = "Left";
            this.ultraGridContainerObjects.DisplayLayout.Override.HeaderAppearance = appearance14;
            this.ultraGridContainerObjects.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGridContainerObjects.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            appearance15.BorderColor = System.Drawing.Color.Silver;
            this.ultraGridContainerObjects.DisplayLayout.Override.RowAppearance = appearance15;
            this.ultraGridContainerObjects.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            this.ultraGridContainerObjects.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGridContainerObjects.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraGridContainerObjects.DisplayLayout.Override.TemplateAddRowAppearance = appearance16;
            this.ultraGridContainerObjects.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGridContainerObjects.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGridContainerObjects.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGridContainerObjects.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGridContainerObjects.Location = new System.Drawing.Point(0, 0);
            this.ultraGridContainerObjects.Name = "ultraGridContainerObjects";
            this.ultraGridContainerObjects.Size = new System.Drawing.Size(627, 296);
            this.ultraGridContainerObjects.TabIndex = 0;
            this.ultraGridContainerObjects.Text = "ultraGrid1";
            this.ultraGridContainerObjects.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraGrid1_MouseDown);
            this.ultraGridContainerObjects.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGrid1_InitializeLayout);
            this.ultraGridContainerObjects.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ultraGridContainerObjects_AfterSelectChange);
            this.ultraGridContainerObjects.AfterRowActivate += new System.EventHandler(this.ultraGridContainerObjects_AfterRowActivate);
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
            buttonTool38.SharedProps.Caption = "Delegate Control ...";
            buttonTool39.SharedProps.Caption = "Manage Delegated Templates";
            buttonTool40.SharedProps.Caption = "Repair All Broken Templates";
            buttonTool1.SharedProps.Caption = "Create Template ...";
            buttonTool41.SharedProps.Caption = "Report Active Templates Delegated Permissions";
            appearance17.Image = global::SolneLio.Active_Administrator.Security.UI.Properties.Resources.key1_preferences;
            buttonTool42.SharedProps.AppearancesSmall.Appearance = appearance17;
            buttonTool42.SharedProps.Caption = "Set to Default Permissions ...";
            buttonTool43.SharedProps.Caption = "Move";
            appearance18.Image = global::SolneLio.Active_Administrator.Security.UI.Properties.Resources.view;
            buttonTool44.SharedProps.AppearancesSmall.Appearance = appearance18;
            buttonTool44.SharedProps.Caption = "Find";
            appearance19.Image = global::SolneLio.Active_Administrator.Security.UI.Properties.Resources.lock_view2;
            buttonTool45.SharedProps.AppearancesSmall.Appearance = appearance19;
            buttonTool45.SharedProps.Caption = "Find Permissions";
            buttonTool46.SharedProps.Caption = "Add to Group ...";
            buttonTool47.SharedProps.Caption = "Reset Password ...";
            buttonTool48.SharedProps.Caption = "Manage";
            buttonTool49.SharedProps.Caption = "Replicate Now";
            buttonTool50.SharedProps.Caption = "Computer";
            buttonTool51.SharedProps.Caption = "Contact";
            buttonTool52.SharedProps.Caption = "Organizational Unit";
            buttonTool53.SharedProps.Caption = "Group";
            buttonTool54.SharedProps.Caption = "Printer";
            buttonTool55.SharedProps.Caption = "Shared Folder";
            buttonTool56.SharedProps.Caption = "User";
            buttonTool57.SharedProps.Caption = "User (Copy From...)";
            buttonTool58.SharedProps.Caption = "All Users";
            buttonTool59.SharedProps.Caption = "All Groups";
            buttonTool60.SharedProps.Caption = "All Organizational Units";
            buttonTool61.SharedProps.Caption = "All Computers";
            appearance20.Image = global::SolneLio.Active_Administrator.Security.UI.Properties.Resources.data_delete;
            buttonTool62.SharedProps.AppearancesSmall.Appearance = appearance20;
            buttonTool62.SharedProps.Caption = "Delete";
            appearance21.Image = global::SolneLio.Active_Administrator.Security.UI.Properties.Resources.refresh1;
            buttonTool63.SharedProps.AppearancesSmall.Appearance = appearance21;
            buttonTool63.SharedProps.Caption = "Refresh";
            appearance22.Image = global::SolneLio.Active_Administrator.Security.UI.Properties.Resources.window_information1;
            buttonTool64.SharedProps.AppearancesSmall.Appearance = appearance22;
            buttonTool64.SharedProps.Caption = "Properties";
            popupMenuTool5.SharedProps.Caption = "Active Templates";
            buttonTool68.InstanceProps.IsFirstInGroup = true;
            buttonTool69.InstanceProps.IsFirstInGroup = true;
            popupMenuTool5.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { buttonTool65, buttonTool66, buttonTool67, buttonTool68, buttonTool69 });
            appearance23.Image = global::SolneLio.Active_Administrator.Security.UI.Properties.Resources.data_add;
            popupMenuTool6.SharedProps.AppearancesSmall.Appearance = appearance23;
            popupMenuTool6.SharedProps.Caption = "New";
            popupMenuTool6.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { buttonTool70, buttonTool71, buttonTool72, buttonTool73, buttonTool74, buttonTool75, buttonTool76, buttonTool77 });
            appearance24.Image = global::SolneLio.Active_Administrator.Security.UI.Properties.Resources.data_find;
            popupMenuTool7.SharedProps.AppearancesSmall.Appearance = appearance24;
            popupMenuTool7.SharedProps.Caption = "View";
            popupMenuTool7.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { buttonTool78, buttonTool79, buttonTool80, buttonTool81 });
            popupMenuTool8.SharedProps.Caption = "AdContainerContextMenu";
            popupMenuTool9.InstanceProps.IsFirstInGroup = true;
            buttonTool82.InstanceProps.IsFirstInGroup = true;
            buttonTool83.InstanceProps.IsFirstInGroup = true;
            buttonTool86.InstanceProps.IsFirstInGroup = true;
            buttonTool92.InstanceProps.IsFirstInGroup = true;
            popupMenuTool10.InstanceProps.IsFirstInGroup = true;
            popupMenuTool11.InstanceProps.IsFirstInGroup = true;
            buttonTool95.InstanceProps.IsFirstInGroup = true;
            buttonTool97.InstanceProps.IsFirstInGroup = true;
            popupMenuTool8.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { popupMenuTool9, buttonTool82, buttonTool83, buttonTool84, buttonTool85, buttonTool86, buttonTool87, buttonTool88, buttonTool89, buttonTool90, buttonTool91, buttonTool92, buttonTool93, buttonTool94, popupMenuTool10, popupMenuTool11, buttonTool95, buttonTool96, buttonTool97 });
            buttonTool98.SharedProps.Caption = "Enable Computer";
            buttonTool99.SharedProps.Caption = "Disable Computer";
            buttonTool100.SharedProps.Caption = "Enable User";
            buttonTool101.SharedProps.Caption = "Disable User";
            buttonTool102.SharedProps.Caption = "Reset Computer";
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { buttonTool38, buttonTool39, buttonTool40, buttonTool1, buttonTool41, buttonTool42, buttonTool43, buttonTool44, buttonTool45, buttonTool46, buttonTool47, buttonTool48, buttonTool49, buttonTool50, buttonTool51, buttonTool52, buttonTool53, buttonTool54, buttonTool55, buttonTool56, buttonTool57, buttonTool58, buttonTool59, buttonTool60, buttonTool61, buttonTool62, buttonTool63, buttonTool64, popupMenuTool5, popupMenuTool6, popupMenuTool7, popupMenuTool8, buttonTool98, buttonTool99, buttonTool100, buttonTool101, buttonTool102 });
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            // 
            // _AdBrowserControl_Toolbars_Dock_Area_Top
            // 
            this._AdBrowserControl_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._AdBrowserControl_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._AdBrowserControl_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._AdBrowserControl_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._AdBrowserControl_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._AdBrowserControl_Toolbars_Dock_Area_Top.Name = "_AdBrowserControl_Toolbars_Dock_Area_Top";
            this._AdBrowserControl_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(627, 0);
            this._AdBrowserControl_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _AdBrowserControl_Toolbars_Dock_Area_Bottom
            // 
            this._AdBrowserControl_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._AdBrowserControl_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._AdBrowserControl_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._AdBrowserControl_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._AdBrowserControl_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 296);
            this._AdBrowserControl_Toolbars_Dock_Area_Bottom.Name = "_AdBrowserControl_Toolbars_Dock_Area_Bottom";
            this._AdBrowserControl_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(627, 0);
            this._AdBrowserControl_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _AdBrowserControl_Toolbars_Dock_Area_Left
            // 
            this._AdBrowserControl_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._AdBrowserControl_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._AdBrowserControl_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._AdBrowserControl_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._AdBrowserControl_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._AdBrowserControl_Toolbars_Dock_Area_Left.Name = "_AdBrowserControl_Toolbars_Dock_Area_Left";
            this._AdBrowserControl_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 296);
            this._AdBrowserControl_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _AdBrowserControl_Toolbars_Dock_Area_Right
            // 
            this._AdBrowserControl_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._AdBrowserControl_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._AdBrowserControl_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._AdBrowserControl_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._AdBrowserControl_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(627, 0);
            this._AdBrowserControl_Toolbars_Dock_Area_Right.Name = "_AdBrowserControl_Toolbars_Dock_Area_Right";
            this._AdBrowserControl_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 296);
            this._AdBrowserControl_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _ContainerObjectsControl_Toolbars_Dock_Area_Left
            // 
            this._ContainerObjectsControl_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ContainerObjectsControl_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._ContainerObjectsControl_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ContainerObjectsControl_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ContainerObjectsControl_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._ContainerObjectsControl_Toolbars_Dock_Area_Left.Name = "_ContainerObjectsControl_Toolbars_Dock_Area_Left";
            this._ContainerObjectsControl_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 296);
            this._ContainerObjectsControl_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _ContainerObjectsControl_Toolbars_Dock_Area_Right
            // 
            this._ContainerObjectsControl_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ContainerObjectsControl_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._ContainerObjectsControl_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ContainerObjectsControl_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ContainerObjectsControl_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(627, 0);
            this._ContainerObjectsControl_Toolbars_Dock_Area_Right.Name = "_ContainerObjectsControl_Toolbars_Dock_Area_Right";
            this._ContainerObjectsControl_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 296);
            this._ContainerObjectsControl_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _ContainerObjectsControl_Toolbars_Dock_Area_Top
            // 
            this._ContainerObjectsControl_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ContainerObjectsControl_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._ContainerObjectsControl_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ContainerObjectsControl_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ContainerObjectsControl_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ContainerObjectsControl_Toolbars_Dock_Area_Top.Name = "_ContainerObjectsControl_Toolbars_Dock_Area_Top";
            this._ContainerObjectsControl_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(627, 0);
            this._ContainerObjectsControl_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _ContainerObjectsControl_Toolbars_Dock_Area_Bottom
            // 
            this._ContainerObjectsControl_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ContainerObjectsControl_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._ContainerObjectsControl_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ContainerObjectsControl_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ContainerObjectsControl_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 296);
            this._ContainerObjectsControl_Toolbars_Dock_Area_Bottom.Name = "_ContainerObjectsControl_Toolbars_Dock_Area_Bottom";
            this._ContainerObjectsControl_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(627, 0);
            this._ContainerObjectsControl_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // ContainerObjectsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ContainerObjectsControl_Fill_Panel);
            this.Controls.Add(this._AdBrowserControl_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._AdBrowserControl_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._ContainerObjectsControl_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._ContainerObjectsControl_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._AdBrowserControl_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._AdBrowserControl_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._ContainerObjectsControl_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._ContainerObjectsControl_Toolbars_Dock_Area_Bottom);
            this.Name = "ContainerObjectsControl";
            this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Size = new System.Drawing.Size(627, 296);
            this.Load += new System.EventHandler(this.ContainerObjectsControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSourceContainerObjects)).EndInit();
            this.ContainerObjectsControl_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridContainerObjects)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
