/*
 * A WinForms user control that shows permission entries in a grid bound to a six-column
 * UltraDataSource, with a toolbar and a right-click menu that use the same tool keys. The
 * constructor builds the layout and, when a FrameworkManager instance exists, registers the
 * control under "SECURITY_PERMISSIONS". Load and each grid selection change run the
 * toolbar-configuring action. Tool clicks are routed by key to separate action objects, and Clear
 * empties the data source, then repaints the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Layout;
using Infragistics.Win.UltraWinGrid;
using SolneLio.Active_Administrator.Common;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using SolneLio.Active_Administrator.Common.UI.Controls;
using Infragistics.Win.UltraWinEditors;

namespace SolneLio.Active_Administrator.Security.UI
{
    public class SecurityPermissionsControl : UserControl
    {
        private FrameworkManager _frameworkManager;
        #region Vars
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel GpoLinksControl_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _GpoLinksControl_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _GpoLinksControl_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _GpoLinksControl_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _GpoLinksControl_Toolbars_Dock_Area_Bottom;
        public SolneLio.Active_Administrator.Common.UI.Controls.AAGrid ultraGridPermissions;
        internal Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSourcePermissions;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        #endregion

        #region Ctors
        public SecurityPermissionsControl()
        {
            InitializeComponent();
            _frameworkManager = FrameworkManager.Instance;
            // Registration is skipped when Instance is null, but the Load handler still reads the
            // field.
            if (_frameworkManager != null)
                _frameworkManager.RegisterControl("SECURITY_PERMISSIONS", this);
        }
        #endregion

        #region Form Events
        private void SecurityPermissionsControl_Load(object sender, EventArgs e)
        {
            // The toolbar action runs only at run time, not inside the designer.
            if (!_frameworkManager.IsDesignMode())
            {
                new Security_ConfigurePermissionsToolbarsAction().Execute();
            }
        }
        #endregion

        #region Public Methods
        public void Clear()
        {
            this.ultraDataSourcePermissions.Rows.Clear();
            this.ultraGridPermissions.Refresh();
        }

        #endregion Public Methods

        #region Events

        #region Grid Events
        private void ultraGrid1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Asks the grid for extended selection and multi-column header sorting. The designer
            // code sets SelectTypeRow to None.
            ultraGridPermissions.SetDefaultLayout(SelectType.Extended, HeaderClickAction.SortMulti);
        }
        #endregion

        #region Toolbar Events
        private void ultraGridPermissions_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            // Runs the same action as Load, once for each selection change, with no design-mode
            // check.
            new Security_ConfigurePermissionsToolbarsAction().Execute();
        }

        private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Cases match the tool keys built in InitializeComponent. The toolbar and popup
            // instances share keys, so both reach the same case. Any other key, such as the popup
            // menu's own key, does nothing.
            switch (e.Tool.Key)
            {
                case "DelegateControl":
                    new Security_ATDelegateControlAction().Execute();
                    break;
                case "Modify":
                    new Security_ModifyPermissionsAction().Execute();
                    break;
                case "Defaults":
                    // Restoring defaults runs first. Reselecting the browser node comes after it.
                    new Security_SetToDefaultPermissionsAction().Execute();
                    new Security_SelectActiveBrowserNodeAction().Execute();
                    break;
                case "Delete":
                    new Security_DeleteAceAction().Execute();
                    break;
                case "Account Properties":
                    new Security_AccountPropertiesAction().Execute();
                    break;
                // Both filter toggles share one reload action.
                case "Filter Inherited":
                case "Filter Defaults":
                    new Security_LoadNativePermissionsAction().Execute();
                    break;
                case "Create Active Template":
                    new Security_CreateActiveTemplateAction().Execute();
                    break;
            } // switch
        }

        private void ultraGridPermissions_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // The raw sender and mouse args go to the action, so it can act on the click's button
            // and position.
            new RightClick_AutoActivateAction(sender, e).Execute();
        }


        #endregion Toolbar Events


        #endregion Events

        #region Component Designer generated code
        protected override void Dispose(bool disposing)
        {
            // components owns the data source and the toolbars manager.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Tools appear three times: as toolbar instances, as popup instances, and as shared
        /// definitions in the manager's Tools that hold captions and images. Keys must agree across
        /// all three and the ToolClick switch. Account is sorted ascending by default, and Source
        /// is shown last (VisiblePosition 5).
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Type");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Source");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Account");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Permission");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Applies To");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Active Template");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Type");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Source");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Account", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Permission");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Applies To");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Active Template");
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
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DelegateControl");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Modify");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Defaults");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Account Properties");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Filter Inherited", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Filter Defaults", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Create Active Template");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Create Active Template");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Modify");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DelegateControl");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Defaults");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SecurityPermissionsContextMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DelegateControl");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Modify");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Defaults");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Account Properties");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool3 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Filter Inherited", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool4 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Filter Defaults", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Create Active Template");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool5 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Filter Inherited", "");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool6 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Filter Defaults", "");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Account Properties");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            this.ultraDataSourcePermissions = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.GpoLinksControl_Fill_Panel = new System.Windows.Forms.Panel();
            this.ultraGridPermissions = new SolneLio.Active_Administrator.Common.UI.Controls.AAGrid();
            this._GpoLinksControl_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._GpoLinksControl_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._GpoLinksControl_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._GpoLinksControl_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSourcePermissions)).BeginInit();
            this.GpoLinksControl_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridPermissions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraDataSourcePermissions
            // 
            this.ultraDataSourcePermissions.Band.Columns.AddRange(new object[] {
                ultraDataColumn1,
                ultraDataColumn2,
                ultraDataColumn3,
                ultraDataColumn4,
                ultraDataColumn5,
                ultraDataColumn6});
            // 
            // GpoLinksControl_Fill_Panel
            // 
            this.GpoLinksControl_Fill_Panel.Controls.Add(this.ultraGridPermissions);
            this.GpoLinksControl_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.GpoLinksControl_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GpoLinksControl_Fill_Panel.Location = new System.Drawing.Point(0, 70);
            this.GpoLinksControl_Fill_Panel.Name = "GpoLinksControl_Fill_Panel";
            this.GpoLinksControl_Fill_Panel.Size = new System.Drawing.Size(708, 226);
            this.GpoLinksControl_Fill_Panel.TabIndex = 0;
            // 
            // ultraGridPermissions
            // 
            this.ultraToolbarsManager1.SetContextMenuUltra(this.ultraGridPermissions, "SecurityPermissionsContextMenu");
            this.ultraGridPermissions.DataSource = this.ultraDataSourcePermissions;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraGridPermissions.DisplayLayout.Appearance = appearance1;
            this.ultraGridPermissions.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 56;
            ultraGridColumn2.Header.VisiblePosition = 5;
            ultraGridColumn2.Width = 74;
            ultraGridColumn3.Header.VisiblePosition = 1;
            ultraGridColumn3.Width = 188;
            ultraGridColumn4.Header.VisiblePosition = 2;
            ultraGridColumn4.Width = 169;
            ultraGridColumn5.Header.VisiblePosition = 3;
            ultraGridColumn5.Width = 113;
            ultraGridColumn6.Header.VisiblePosition = 4;
            ultraGridColumn6.Width = 106;
            ultraGridBand1.Columns.AddRange(new object[] {
                ultraGridColumn1,
                ultraGridColumn2,
                ultraGridColumn3,
                ultraGridColumn4,
                ultraGridColumn5,
                ultraGridColumn6});
            this.ultraGridPermissions.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGridPermissions.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGridPermissions.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGridPermissions.DisplayLayout.ColumnChooserEnabled = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGridPermissions.DisplayLayout.EmptyRowSettings.Style = Infragistics.Win.UltraWinGrid.EmptyRowStyle.AlignWithDataRows;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGridPermissions.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGridPermissions.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ultraGridPermissions.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGridPermissions.DisplayLayout.GroupByBox.Hidden = true;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGridPermissions.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ultraGridPermissions.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGridPermissions.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraGridPermissions.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraGridPermissions.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ultraGridPermissions.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGridPermissions.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGridPermissions.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ultraGridPermissions.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraGridPermissions.DisplayLayout.Override.CellAppearance = appearance8;
            this.ultraGridPermissions.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraGridPermissions.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGridPermissions.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ultraGridPermissions.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ultraGridPermissions.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGridPermissions.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ultraGridPermissions.DisplayLayout.Override.RowAppearance = appearance11;
            this.ultraGridPermissions.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGridPermissions.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraGridPermissions.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ultraGridPermissions.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGridPermissions.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGridPermissions.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGridPermissions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGridPermissions.Location = new System.Drawing.Point(0, 0);
            this.ultraGridPermissions.Name = "ultraGridPermissions";
            this.ultraGridPermissions.Size = new System.Drawing.Size(708, 226);
            this.ultraGridPermissions.TabIndex = 0;
            this.ultraGridPermissions.Text = "ultraGrid1";
            this.ultraGridPermissions.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraGridPermissions_MouseDown);
            this.ultraGridPermissions.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGrid1_InitializeLayout);
            this.ultraGridPermissions.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ultraGridPermissions_AfterSelectChange);
            // 
            // _GpoLinksControl_Toolbars_Dock_Area_Left
            // 
            this._GpoLinksControl_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._GpoLinksControl_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._GpoLinksControl_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._GpoLinksControl_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._GpoLinksControl_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 70);
            this._GpoLinksControl_Toolbars_Dock_Area_Left.Name = "_GpoLinksControl_Toolbars_Dock_Area_Left";
            this._GpoLinksControl_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 226);
            this._GpoLinksControl_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            buttonTool2.InstanceProps.IsFirstInGroup = true;
            buttonTool4.InstanceProps.IsFirstInGroup = true;
            buttonTool5.InstanceProps.IsFirstInGroup = true;
            stateButtonTool1.InstanceProps.IsFirstInGroup = true;
            buttonTool6.InstanceProps.IsFirstInGroup = true;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
                buttonTool1,
                buttonTool2,
                buttonTool3,
                buttonTool4,
                buttonTool5,
                stateButtonTool1,
                stateButtonTool2,
                buttonTool6});
            ultraToolbar1.Text = "Permissions Tools";
            this.ultraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
                ultraToolbar1});
            appearance13.Image = Properties.Resources.lock_new;
            buttonTool7.SharedProps.AppearancesSmall.Appearance = appearance13;
            buttonTool7.SharedProps.Caption = "Create Active Template";
            buttonTool7.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            appearance14.Image = Properties.Resources.key1_add;
            buttonTool8.SharedProps.AppearancesSmall.Appearance = appearance14;
            buttonTool8.SharedProps.Caption = "Modify";
            buttonTool8.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            appearance15.Image = Properties.Resources.key1_delete;
            buttonTool9.SharedProps.AppearancesSmall.Appearance = appearance15;
            buttonTool9.SharedProps.Caption = "Delete";
            buttonTool9.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            appearance16.Image = Properties.Resources.user1_into;
            buttonTool10.SharedProps.AppearancesSmall.Appearance = appearance16;
            buttonTool10.SharedProps.Caption = "Delegate Control";
            buttonTool10.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            appearance17.Image = Properties.Resources.key1_preferences;
            buttonTool11.SharedProps.AppearancesSmall.Appearance = appearance17;
            buttonTool11.SharedProps.Caption = "Defaults";
            buttonTool11.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            popupMenuTool1.SharedProps.Caption = "SecurityPermissionsContextMenu";
            buttonTool13.InstanceProps.IsFirstInGroup = true;
            buttonTool15.InstanceProps.IsFirstInGroup = true;
            buttonTool16.InstanceProps.IsFirstInGroup = true;
            stateButtonTool3.InstanceProps.IsFirstInGroup = true;
            buttonTool17.InstanceProps.IsFirstInGroup = true;
            popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
                buttonTool12,
                buttonTool13,
                buttonTool14,
                buttonTool15,
                buttonTool16,
                stateButtonTool3,
                stateButtonTool4,
                buttonTool17});
            appearance18.Image = Properties.Resources.funnel_down;
            stateButtonTool5.SharedProps.AppearancesSmall.Appearance = appearance18;
            stateButtonTool5.SharedProps.Caption = "Filter Inherited";
            stateButtonTool5.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            appearance19.Image = Properties.Resources.funnel_preferences;
            stateButtonTool6.SharedProps.AppearancesSmall.Appearance = appearance19;
            stateButtonTool6.SharedProps.Caption = "Filter Defaults";
            stateButtonTool6.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            appearance20.Image = Properties.Resources.key1;
            buttonTool18.SharedProps.AppearancesLarge.Appearance = appearance20;
            appearance21.Image = Properties.Resources.key1;
            buttonTool18.SharedProps.AppearancesSmall.Appearance = appearance21;
            buttonTool18.SharedProps.Caption = "Account Properties";
            buttonTool18.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
                buttonTool7,
                buttonTool8,
                buttonTool9,
                buttonTool10,
                buttonTool11,
                popupMenuTool1,
                stateButtonTool5,
                stateButtonTool6,
                buttonTool18});
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            // 
            // _GpoLinksControl_Toolbars_Dock_Area_Right
            // 
            this._GpoLinksControl_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._GpoLinksControl_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._GpoLinksControl_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._GpoLinksControl_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._GpoLinksControl_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(708, 70);
            this._GpoLinksControl_Toolbars_Dock_Area_Right.Name = "_GpoLinksControl_Toolbars_Dock_Area_Right";
            this._GpoLinksControl_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 226);
            this._GpoLinksControl_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _GpoLinksControl_Toolbars_Dock_Area_Top
            // 
            this._GpoLinksControl_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._GpoLinksControl_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._GpoLinksControl_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._GpoLinksControl_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._GpoLinksControl_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._GpoLinksControl_Toolbars_Dock_Area_Top.Name = "_GpoLinksControl_Toolbars_Dock_Area_Top";
            this._GpoLinksControl_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(708, 70);
            this._GpoLinksControl_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _GpoLinksControl_Toolbars_Dock_Area_Bottom
            // 
            this._GpoLinksControl_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._GpoLinksControl_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._GpoLinksControl_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._GpoLinksControl_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._GpoLinksControl_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 296);
            this._GpoLinksControl_Toolbars_Dock_Area_Bottom.Name = "_GpoLinksControl_Toolbars_Dock_Area_Bottom";
            this._GpoLinksControl_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(708, 0);
            this._GpoLinksControl_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // SecurityPermissionsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GpoLinksControl_Fill_Panel);
            this.Controls.Add(this._GpoLinksControl_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._GpoLinksControl_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._GpoLinksControl_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._GpoLinksControl_Toolbars_Dock_Area_Bottom);
            this.Name = "SecurityPermissionsControl";
            this.Size = new System.Drawing.Size(708, 296);
            this.Load += new System.EventHandler(this.SecurityPermissionsControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSourcePermissions)).EndInit();
            this.GpoLinksControl_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridPermissions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
