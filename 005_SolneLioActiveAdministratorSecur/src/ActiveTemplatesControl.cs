/*
 * A Windows Forms user control that lists accounts with their active templates and descriptions in
 * a grid bound to an UltraDataSource with three columns, and hands each user gesture to an action
 * object that does the work through Execute. The constructor takes the FrameworkManager singleton,
 * builds the designer layout, registers the control under a fixed key and gives the grid the
 * manager's image list. Loading the control and changing the grid selection both run the same
 * toolbar configuration action. Toolbar buttons and the grid's popup menu items use the same tool
 * keys, so one ToolClick switch serves both.
 */
using System;
using System.Windows.Forms;
using SolneLio.Active_Administrator.Common;
using Infragistics.Win.UltraWinGrid;

namespace SolneLio.Active_Administrator.Security.UI
{
    public class ActiveTemplatesControl : UserControl
    {
        #region Constructor

        public ActiveTemplatesControl()
        {
            // The manager is fetched before InitializeComponent, and the constructor uses it again
            // after the layout is built.
            _frameworkManager = FrameworkManager.Instance;

            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            // Register this control with framework manager for broadcast...
            if (null != _frameworkManager)
            {
                // The string key is the name other code must use to reach this control through the
                // manager.
                _frameworkManager.RegisterControl("ACTIVE_TEMPLATE_PERMISSIONS", this);
            }

            // This runs after InitializeComponent, because the grid field is only created there.
            ultraGridActiveTemplatesPermissions.ImageList = _frameworkManager.ActiveDirectoryImageList;
        }
        #endregion

        #region Events

        private void ActiveTemplatesControl_Load(object sender, EventArgs e)
        {
            // In design mode the toolbar action is skipped, so the designer shows only the static
            // layout.
            if (!_frameworkManager.IsDesignMode())
            {
                //Enable/Disable buttons	
                var setToolbars = new Security_ConfigureTemplatesToolbarsAction();
                setToolbars.Execute();
            }
        }

        /// <summary>
        /// Clears the rows in the control (ultraGridActiveTemplatesPermissions) that does not have its specific data source thus rows are manually added in the grid's underlying UltraDataSource (ultraDataSourceActiveTemplatesPermissions).
        /// Note: This routine clears rows immediatley and forces the grid to redraw itself with those rows removed... If you want to clear all rows and have the grid wait for a
        /// redraw before the rows are physically removed, do not use this function.
        /// </summary>
        public void Clear()
        {
            // Rows are removed from the data source rather than from the grid, since the grid only
            // displays what the data source holds.
            ultraDataSourceActiveTemplatesPermissions.Rows.Clear();
            ultraGridActiveTemplatesPermissions.Refresh();
        }
        #endregion
        #region Private members
        private FrameworkManager _frameworkManager;
        #endregion

        #region Grid Events

        private void ultraGridActiveTemplatesPermissions_InitializeLayout(object sender,
            InitializeLayoutEventArgs e)
        {
            // This runs when the grid initializes its layout and applies extended selection and
            // multi-column header sorting on top of the designer settings.
            ultraGridActiveTemplatesPermissions.SetDefaultLayout(SelectType.Extended,
                                                                 HeaderClickAction.SortMulti);
        }

        private void ultraGridActiveTemplatesPermissions_MouseDown(object sender, MouseEventArgs e)
        {
            // Every mouse press on the grid reaches this action, not only right clicks; the action
            // gets the grid and the mouse arguments.
            var clickAction = new RightClick_AutoActivateAction(sender, e);
            clickAction.Execute();
        }

        private void ultraGridActiveTemplatesPermissions_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // A double-click passes the clicked row, whereas the View Permissions tool case below
            // builds the same action with no row.
            var viewAction = new Security_ViewATPermissionsAction(e.Row);
            viewAction.Execute();
        }

        private void ultraGridActiveTemplatesPermissions_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            // Rerunning the toolbar action on each selection change keeps the button states in
            // step with what is selected.
            var setToolbars = new Security_ConfigureTemplatesToolbarsAction();
            setToolbars.Execute();
        }

        #endregion

        #region Toolbar Events

        private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // A key matching none of these cases, such as the ActiveTemplatesMenu popup itself,
            // runs no action.
            switch (e.Tool.Key)
            {
                case "DelegateControl":
                    var delegateControl = new Security_ATDelegateControlAction();
                    delegateControl.Execute();
                    break;
                case "Delete":
                    var delete = new Security_DeleteATPermissionAction();
                    delete.Execute();
                    break;
                case "View Permissions":
                    var view = new Security_ViewATPermissionsAction();
                    view.Execute();
                    break;
                case "Repair Selected Templates":
                    var repair = new Security_RepairSelectedTemplateAction();
                    repair.Execute();
                    break;
                case "Account Properties":
                    var properties = new Security_ATPermissionsAccountPropertiesAction();
                    properties.Execute();
                    break;
            }
        }

        #endregion


        #region Dispose
        /// <summary>
        /// The container disposes the data source and toolbars manager, which were created with it
        /// in InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }

            }
            base.Dispose(disposing);
        }
        #endregion


        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Account");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Active Template");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();

            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Account");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Active Template");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("UltraToolbar1");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DelegateControl");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("View Permissions");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Repair Selected Templates");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Account Properties");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DelegateControl");
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete");
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("View Permissions");
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Repair Selected Templates");
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Account Properties");
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ActiveTemplatesMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DelegateControl");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("View Permissions");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Repair Selected Templates");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Account Properties");
            this.ultraGridActiveTemplatesPermissions = new SolneLio.Active_Administrator.Common.UI.Controls.AAGrid();
            this.ultraDataSourceActiveTemplatesPermissions = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ActiveTemplatesControl_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ActiveTemplatesControl_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ActiveTemplatesControl_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ActiveTemplatesControl_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridActiveTemplatesPermissions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSourceActiveTemplatesPermissions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGridActiveTemplatesPermissions
            // 
            this.ultraToolbarsManager1.SetContextMenuUltra(this.ultraGridActiveTemplatesPermissions, "ActiveTemplatesMenu");
            this.ultraGridActiveTemplatesPermissions.DataSource = this.ultraDataSourceActiveTemplatesPermissions;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraGridActiveTemplatesPermissions.DisplayLayout.Appearance = appearance1;
            this.ultraGridActiveTemplatesPermissions.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridColumn4.Header.VisiblePosition = 0;
            ultraGridColumn4.Width = 169;
            ultraGridColumn5.Header.VisiblePosition = 1;
            ultraGridColumn5.Width = 268;
            ultraGridColumn6.Header.VisiblePosition = 2;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6});
            this.ultraGridActiveTemplatesPermissions.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGridActiveTemplatesPermissions.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGridActiveTemplatesPermissions.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance16.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance16.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance16.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGridActiveTemplatesPermissions.DisplayLayout.GroupByBox.Appearance = appearance16;
            appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGridActiveTemplatesPermissions.DisplayLayout.GroupByBox.BandLabelAppearance = appearance17;
            this.ultraGridActiveTemplatesPermissions.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGridActiveTemplatesPermissions.DisplayLayout.GroupByBox.Hidden = true;
            appearance18.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance18.BackColor2 = System.Drawing.SystemColors.Control;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance18.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGridActiveTemplatesPermissions.DisplayLayout.GroupByBox.PromptAppearance = appearance18;
            this.ultraGridActiveTemplatesPermissions.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGridActiveTemplatesPermissions.DisplayLayout.MaxRowScrollRegions = 1;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            appearance19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraGridActiveTemplatesPermissions.DisplayLayout.Override.ActiveCellAppearance = appearance19;
            appearance20.BackColor = System.Drawing.SystemColors.Highlight;
            appearance20.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraGridActiveTemplatesPermissions.DisplayLayout.Override.ActiveRowAppearance = appearance20;
            this.ultraGridActiveTemplatesPermissions.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGridActiveTemplatesPermissions.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            this.ultraGridActiveTemplatesPermissions.DisplayLayout.Override.CardAreaAppearance = appearance21;
            appearance22.BorderColor = System.Drawing.Color.Silver;
            appearance22.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraGridActiveTemplatesPermissions.DisplayLayout.Override.CellAppearance = appearance22;
            this.ultraGridActiveTemplatesPermissions.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultraGridActiveTemplatesPermissions.DisplayLayout.Override.CellPadding = 0;
            appearance23.BackColor = System.Drawing.SystemColors.Control;
            appearance23.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance23.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance23.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGridActiveTemplatesPermissions.DisplayLayout.Override.GroupByRowAppearance = appearance23;
            appearance24.TextHAlignAsString = "Left";
            this.ultraGridActiveTemplatesPermissions.DisplayLayout.Override.HeaderAppearance = appearance24;
            this.ultraGridActiveTemplatesPermissions.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGridActiveTemplatesPermissions.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            appearance25.BorderColor = System.Drawing.Color.Silver;
            this.ultraGridActiveTemplatesPermissions.DisplayLayout.Override.RowAppearance = appearance25;
            this.ultraGridActiveTemplatesPermissions.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance26.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraGridActiveTemplatesPermissions.DisplayLayout.Override.TemplateAddRowAppearance = appearance26;
            this.ultraGridActiveTemplatesPermissions.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGridActiveTemplatesPermissions.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGridActiveTemplatesPermissions.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGridActiveTemplatesPermissions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGridActiveTemplatesPermissions.Location = new System.Drawing.Point(0, 70);
            this.ultraGridActiveTemplatesPermissions.Name = "ultraGridActiveTemplatesPermissions";
            this.ultraGridActiveTemplatesPermissions.Size = new System.Drawing.Size(722, 155);
            this.ultraGridActiveTemplatesPermissions.TabIndex = 0;
            this.ultraGridActiveTemplatesPermissions.Text = "ultraGrid1";
            this.ultraGridActiveTemplatesPermissions.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ultraGridActiveTemplatesPermissions_AfterSelectChange);
            this.ultraGridActiveTemplatesPermissions.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ultraGridActiveTemplatesPermissions_DoubleClickRow);
            this.ultraGridActiveTemplatesPermissions.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraGridActiveTemplatesPermissions_MouseDown);
            this.ultraGridActiveTemplatesPermissions.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGridActiveTemplatesPermissions_InitializeLayout);
            // 
            // ultraDataSourceActiveTemplatesPermissions
            // 
            this.ultraDataSourceActiveTemplatesPermissions.Band.Columns.AddRange(new object[] {
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6});
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
            // 
            // UltraToolbar1
            // 
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            buttonTool4.InstanceProps.IsFirstInGroup = true;
            buttonTool5.InstanceProps.IsFirstInGroup = true;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3,
            buttonTool4,
            buttonTool5});
            ultraToolbar1.Text = "Active Templates Permissions Tools";
            this.ultraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            this.ultraToolbarsManager1.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            // 
            // buttonTool6
            // 
            appearance27.Image = ((object)(SolneLio.Active_Administrator.Security.UI.Properties.Resources.user1_into));
            buttonTool6.SharedProps.AppearancesLarge.Appearance = appearance27;
            appearance28.Image = ((object)(SolneLio.Active_Administrator.Security.UI.Properties.Resources.user1_into));
            buttonTool6.SharedProps.AppearancesSmall.Appearance = appearance28;
            buttonTool6.SharedProps.Caption = "Delegate Control ...";
            buttonTool6.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            // 
            // buttonTool7
            // 
            appearance29.Image = ((object)(SolneLio.Active_Administrator.Security.UI.Properties.Resources.pawn_delete));
            buttonTool7.SharedProps.AppearancesSmall.Appearance = appearance29;
            buttonTool7.SharedProps.Caption = "Delete";
            buttonTool7.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            // 
            // buttonTool8
            // 
            appearance30.Image = ((object)(SolneLio.Active_Administrator.Security.UI.Properties.Resources.pawn));
            buttonTool8.SharedProps.AppearancesSmall.Appearance = appearance30;
            buttonTool8.SharedProps.Caption = "View Permissions ...";
            buttonTool8.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            // 
            // buttonTool9
            // 
            appearance31.Image = ((object)(SolneLio.Active_Administrator.Security.UI.Properties.Resources.wrench));
            buttonTool9.SharedProps.AppearancesSmall.Appearance = appearance31;
            buttonTool9.SharedProps.Caption = "Repair Selected Templates";
            buttonTool9.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            // 
            // buttonTool10
            // 
            appearance32.Image = ((object)(SolneLio.Active_Administrator.Security.UI.Properties.Resources.key1));
            buttonTool10.SharedProps.AppearancesSmall.Appearance = appearance32;
            buttonTool10.SharedProps.Caption = "Account Properties";
            buttonTool10.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            // 
            // popupMenuTool1
            // 
            popupMenuTool1.SharedProps.Caption = "ActiveTemplatesMenu";
            popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool11,
            buttonTool12,
            buttonTool13,
            buttonTool14,
            buttonTool15});
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool6,
            buttonTool7,
            buttonTool8,
            buttonTool9,
            buttonTool10,
            popupMenuTool1});
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            // 
            // _ActiveTemplatesControl_Toolbars_Dock_Area_Left
            // 
            this._ActiveTemplatesControl_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ActiveTemplatesControl_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._ActiveTemplatesControl_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ActiveTemplatesControl_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ActiveTemplatesControl_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 70);
            this._ActiveTemplatesControl_Toolbars_Dock_Area_Left.Name = "_ActiveTemplatesControl_Toolbars_Dock_Area_Left";
            this._ActiveTemplatesControl_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 155);
            this._ActiveTemplatesControl_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _ActiveTemplatesControl_Toolbars_Dock_Area_Right
            // 
            this._ActiveTemplatesControl_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ActiveTemplatesControl_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._ActiveTemplatesControl_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ActiveTemplatesControl_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ActiveTemplatesControl_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(722, 70);
            this._ActiveTemplatesControl_Toolbars_Dock_Area_Right.Name = "_ActiveTemplatesControl_Toolbars_Dock_Area_Right";
            this._ActiveTemplatesControl_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 155);
            this._ActiveTemplatesControl_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _ActiveTemplatesControl_Toolbars_Dock_Area_Top
            // 
            this._ActiveTemplatesControl_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ActiveTemplatesControl_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._ActiveTemplatesControl_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ActiveTemplatesControl_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ActiveTemplatesControl_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ActiveTemplatesControl_Toolbars_Dock_Area_Top.Name = "_ActiveTemplatesControl_Toolbars_Dock_Area_Top";
            this._ActiveTemplatesControl_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(722, 70);
            this._ActiveTemplatesControl_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _ActiveTemplatesControl_Toolbars_Dock_Area_Bottom
            // 
            this._ActiveTemplatesControl_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ActiveTemplatesControl_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._ActiveTemplatesControl_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ActiveTemplatesControl_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ActiveTemplatesControl_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 225);
            this._ActiveTemplatesControl_Toolbars_Dock_Area_Bottom.Name = "_ActiveTemplatesControl_Toolbars_Dock_Area_Bottom";
            this._ActiveTemplatesControl_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(722, 0);
            this._ActiveTemplatesControl_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // ActiveTemplatesControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraGridActiveTemplatesPermissions);
            this.Controls.Add(this._ActiveTemplatesControl_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._ActiveTemplatesControl_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._ActiveTemplatesControl_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._ActiveTemplatesControl_Toolbars_Dock_Area_Bottom);
            this.Name = "ActiveTemplatesControl";
            this.Size = new System.Drawing.Size(722, 225);
            this.Load += new System.EventHandler(this.ActiveTemplatesControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridActiveTemplatesPermissions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSourceActiveTemplatesPermissions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);
        }
        #region Data member object declarations

        #region Private data members
        private System.ComponentModel.IContainer components;
        #endregion

        #region Protected data members
        /// <summary>
        /// These are internal, so other code in the same assembly can reach the grid, its rows and
        /// the toolbars.
        /// </summary>
        internal SolneLio.Active_Administrator.Common.UI.Controls.AAGrid ultraGridActiveTemplatesPermissions;
        internal Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSourceActiveTemplatesPermissions;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ActiveTemplatesControl_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ActiveTemplatesControl_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ActiveTemplatesControl_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ActiveTemplatesControl_Toolbars_Dock_Area_Bottom;
        #endregion
        #endregion
        #endregion
    }
}
