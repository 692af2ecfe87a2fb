/*
 * Shows a grid of accounts with Apply GPO, Read GPO and Modify GPO columns, bound to a public data
 * source that other code fills and that Clear empties. The constructor registers the control with
 * the shared FrameworkManager under "GPO_GROUP_FILTERS" and hands it the toolbar manager. The
 * toolbar and the grid's context menu start the same two actions, Modify Filters and Account
 * Properties, each given this control's window handle. Whether Account Properties is enabled is
 * worked out again from the grid's state after layout and after each mouse press.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Security.Permissions;

using Microsoft.Win32;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;

using SolneLio.Active_Administrator.Common.UI.Controls;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    public class GpoGroupFiltersControl : System.Windows.Forms.UserControl
    {

        /// <summary>
        /// Set to the FrameworkManager singleton in the constructor.
        /// </summary>
        private SolneLio.Active_Administrator.Common.FrameworkManager _frameworkManager;

        #region Component Designer generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Clean up any resources being used.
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

        #region Component Designer generated code
        private System.Windows.Forms.Panel panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private UltraToolbarsDockArea _GpoOfflineRepositoryControl_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _GpoOfflineRepositoryControl_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _GpoOfflineRepositoryControl_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _GpoOfflineRepositoryControl_Toolbars_Dock_Area_Bottom;
        /// <summary>
        /// Public; rows added here show in the grid, with values in Column 0 to Column 3 shown as
        /// Account, Apply GPO, Read GPO and Modify GPO.
        /// </summary>
        public Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSourceGpoGroupFilters;
        public SolneLio.Active_Administrator.Common.UI.Controls.AAGrid ultraGridGpoGroupFilters;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem modifySecurityGroupFiltersToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem accountPropertiesToolStripMenuItem;
    #endregion
        #endregion

        public GpoGroupFiltersControl()
        {
            // InitializeComponent must run first so ultraToolbarsManager1 exists before
            // InitializeToolbar receives it.
            InitializeComponent();
            _frameworkManager = SolneLio.Active_Administrator.Common.FrameworkManager.Instance;


            _frameworkManager.RegisterControl("GPO_GROUP_FILTERS", this);
            _frameworkManager.InitializeToolbar(ultraToolbarsManager1);
       }

        public void Clear()
        {
            ultraDataSourceGpoGroupFilters.Rows.Clear();
            ultraGridGpoGroupFilters.Refresh();
        }

        private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // Matches on the resolved caption, so changing a tool's caption in InitializeComponent
            // stops its action from running; other captions, such as Refresh, do nothing here.
            switch (e.Tool.CaptionResolved)
            {
                case "Modify Filters":
                    new Gpo_DoModifyGroupFiltersAction(this.Handle.ToInt32()).Execute();
                    break;

                case "Account Properties":
                    new Gpo_DoAccountPropertiesAction(this.Handle.ToInt32()).Execute();
                    break;
            }
        }

        private void ultraGridGpoGroupFilters_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            ultraGridGpoGroupFilters.SetDefaultLayout(Infragistics.Win.UltraWinGrid.SelectType.Extended, HeaderClickAction.SortMulti);
            CheckAccountPropertiesToolEnabling();
        }

        private void modifySecurityGroupFiltersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new Gpo_DoModifyGroupFiltersAction(this.Handle.ToInt32()).Execute();
        }

        private void accountPropertiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new Gpo_DoAccountPropertiesAction(this.Handle.ToInt32()).Execute();
        }

        private void ultraGridGpoGroupFilters_MouseDown(object sender, MouseEventArgs e)
        {
            // The enabling check runs after the action so it reads the grid state that action
            // leaves behind.
            new SolneLio.Active_Administrator.Common.RightClick_AutoActivateAction(sender, e).Execute();
            CheckAccountPropertiesToolEnabling();
        }

        public void CheckAccountPropertiesToolEnabling()
        {
            // Tools[1] is the toolbar instance keyed ButtonTool3, whose shared caption is Account
            // Properties; it is enabled only when CurrentState has the bit of value 128 set, so a
            // state of 130 enables it and 2 disables it.
            if (((int)ultraGridGpoGroupFilters.CurrentState & 128) > 0)
                ultraToolbarsManager1.Toolbars[0].Tools[1].SharedProps.Enabled = true;
            else
                ultraToolbarsManager1.Toolbars[0].Tools[1].SharedProps.Enabled = false;
        }

        public void SetModifyFiltersToolEnabling(bool bEnable)
        {
            // Tools[0] is the instance keyed ButtonTool1, captioned Modify Filters; the matching
            // context menu item is not changed by this.
            ultraToolbarsManager1.Toolbars[0].Tools[0].SharedProps.Enabled = bEnable;
        }

        /// <summary>
        /// Grid band columns and data source columns share the keys Column 0 to Column 3, which
        /// ties each data column to its captioned header, and the first is sorted ascending.
        /// Sixteen tools are added to the manager, but UltraToolbar1 holds only the two keyed
        /// ButtonTool1 and ButtonTool3.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Column 0", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Column 1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Column 2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Column 3");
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
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Column 0");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Column 1");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Column 2");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Column 3");
            Infragistics.Win.UltraWinToolbars.UltraToolbar UltraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("UltraToolbar1");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ButtonTool1");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ButtonTool3");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ButtonTool1");
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ButtonTool2");
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ButtonTool3");
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool4 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("ComboBoxTool1");
            Infragistics.Win.ValueList valueList14 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.ValueListItem valueListItem14 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem23 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool6 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("ComboBoxTool2");
            Infragistics.Win.ValueList valueList13 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool7 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("ComboBoxTool3");
            Infragistics.Win.ValueList valueList15 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ButtonTool4");
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Publish");
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ButtonTool5");
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ButtonTool6");
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ButtonTool7");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ButtonTool8");
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ButtonTool9");
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Rollback");
            Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Show Changes");
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ButtonTool10");
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            this.panel = new System.Windows.Forms.Panel();
            this.ultraGridGpoGroupFilters = new SolneLio.Active_Administrator.Common.UI.Controls.AAGrid();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.modifySecurityGroupFiltersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.accountPropertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ultraDataSourceGpoGroupFilters = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridGpoGroupFilters)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSourceGpoGroupFilters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel
            // 
            this.panel.Controls.Add(this.ultraGridGpoGroupFilters);
            this.panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel.Location = new System.Drawing.Point(0, 23);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(723, 313);
            this.panel.TabIndex = 0;
            // 
            // ultraGridGpoGroupFilters
            // 
            this.ultraGridGpoGroupFilters.ContextMenuStrip = this.contextMenuStrip1;
            this.ultraGridGpoGroupFilters.DataSource = this.ultraDataSourceGpoGroupFilters;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraGridGpoGroupFilters.DisplayLayout.Appearance = appearance6;
            ultraGridColumn1.Header.Caption = "Account";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 269;
            ultraGridColumn2.Header.Caption = "Apply GPO";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 147;
            ultraGridColumn3.Header.Caption = "Read GPO";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 158;
            ultraGridColumn4.Header.Caption = "Modify GPO";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 146;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4});
            this.ultraGridGpoGroupFilters.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGridGpoGroupFilters.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGridGpoGroupFilters.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance7.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance7.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance7.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGridGpoGroupFilters.DisplayLayout.GroupByBox.Appearance = appearance7;
            appearance8.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGridGpoGroupFilters.DisplayLayout.GroupByBox.BandLabelAppearance = appearance8;
            this.ultraGridGpoGroupFilters.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGridGpoGroupFilters.DisplayLayout.GroupByBox.Hidden = true;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance9.BackColor2 = System.Drawing.SystemColors.Control;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance9.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGridGpoGroupFilters.DisplayLayout.GroupByBox.PromptAppearance = appearance9;
            this.ultraGridGpoGroupFilters.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGridGpoGroupFilters.DisplayLayout.MaxRowScrollRegions = 1;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraGridGpoGroupFilters.DisplayLayout.Override.ActiveCellAppearance = appearance10;
            appearance11.BackColor = System.Drawing.SystemColors.Highlight;
            appearance11.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraGridGpoGroupFilters.DisplayLayout.Override.ActiveRowAppearance = appearance11;
            this.ultraGridGpoGroupFilters.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGridGpoGroupFilters.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            this.ultraGridGpoGroupFilters.DisplayLayout.Override.CardAreaAppearance = appearance12;
            appearance13.BorderColor = System.Drawing.Color.Silver;
            appearance13.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraGridGpoGroupFilters.DisplayLayout.Override.CellAppearance = appearance13;
            this.ultraGridGpoGroupFilters.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraGridGpoGroupFilters.DisplayLayout.Override.CellPadding = 0;
            appearance14.BackColor = System.Drawing.SystemColors.Control;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGridGpoGroupFilters.DisplayLayout.Override.GroupByRowAppearance = appearance14;
            appearance15.TextHAlignAsString = "Left";
            this.ultraGridGpoGroupFilters.DisplayLayout.Override.HeaderAppearance = appearance15;
            this.ultraGridGpoGroupFilters.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGridGpoGroupFilters.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            appearance16.BorderColor = System.Drawing.Color.Silver;
            this.ultraGridGpoGroupFilters.DisplayLayout.Override.RowAppearance = appearance16;
            this.ultraGridGpoGroupFilters.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance17.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraGridGpoGroupFilters.DisplayLayout.Override.TemplateAddRowAppearance = appearance17;
            this.ultraGridGpoGroupFilters.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGridGpoGroupFilters.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGridGpoGroupFilters.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGridGpoGroupFilters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGridGpoGroupFilters.Location = new System.Drawing.Point(0, 0);
            this.ultraGridGpoGroupFilters.Name = "ultraGridGpoGroupFilters";
            this.ultraGridGpoGroupFilters.Size = new System.Drawing.Size(723, 313);
            this.ultraGridGpoGroupFilters.TabIndex = 0;
            this.ultraGridGpoGroupFilters.Text = "ultraGrid1";
            this.ultraGridGpoGroupFilters.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraGridGpoGroupFilters_MouseDown);
            this.ultraGridGpoGroupFilters.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGridGpoGroupFilters_InitializeLayout);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.modifySecurityGroupFiltersToolStripMenuItem,
            this.toolStripSeparator1,
            this.accountPropertiesToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(236, 54);
            // 
            // modifySecurityGroupFiltersToolStripMenuItem
            // 
            this.modifySecurityGroupFiltersToolStripMenuItem.Name = "modifySecurityGroupFiltersToolStripMenuItem";
            this.modifySecurityGroupFiltersToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.modifySecurityGroupFiltersToolStripMenuItem.Text = "Modify Security Group Filters...";
            this.modifySecurityGroupFiltersToolStripMenuItem.Click += new System.EventHandler(this.modifySecurityGroupFiltersToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(232, 6);
            // 
            // accountPropertiesToolStripMenuItem
            // 
            this.accountPropertiesToolStripMenuItem.Name = "accountPropertiesToolStripMenuItem";
            this.accountPropertiesToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.accountPropertiesToolStripMenuItem.Text = "Account Properties";
            this.accountPropertiesToolStripMenuItem.Click += new System.EventHandler(this.accountPropertiesToolStripMenuItem_Click);
            // 
            // ultraDataSourceGpoGroupFilters
            // 
            this.ultraDataSourceGpoGroupFilters.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4});
            // 
            // _GpoOfflineRepositoryControl_Toolbars_Dock_Area_Left
            // 
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 23);
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Left.Name = "_GpoOfflineRepositoryControl_Toolbars_Dock_Area_Left";
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 313);
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
            this.ultraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            UltraToolbar1});
            buttonTool1.InstanceProps.IsFirstInGroup = true;
            buttonTool3.InstanceProps.IsFirstInGroup = true;
            UltraToolbar1.DockedColumn = 0;
            UltraToolbar1.DockedRow = 0;
            UltraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool3});
            UltraToolbar1.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            UltraToolbar1.Text = "Group Filters Toolbar";
            appearance52.Image = global::SolneLio.Active_Administrator.Group_Policy.UI.Resource1.funnel_edit;
            buttonTool12.SharedProps.AppearancesSmall.Appearance = appearance52;
            buttonTool12.SharedProps.Caption = "Modify Filters";
            buttonTool12.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            buttonTool12.SharedProps.ToolTipText = "Modify Security Group Filters";
            appearance44.Image = global::SolneLio.Active_Administrator.Group_Policy.UI.Resource1.refresh1;
            buttonTool11.SharedProps.AppearancesSmall.Appearance = appearance44;
            buttonTool11.SharedProps.Caption = "Refresh";
            buttonTool11.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            appearance58.Image = global::SolneLio.Active_Administrator.Group_Policy.UI.Resource1.user1_information1;
            buttonTool2.SharedProps.AppearancesSmall.Appearance = appearance58;
            buttonTool2.SharedProps.Caption = "Account Properties";
            buttonTool2.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            comboBoxTool4.SharedProps.Caption = "ComboBoxTool1";
            comboBoxTool4.Text = "Compare Offline GPO to Live GPO";
            valueListItem14.DataValue = "ValueListItem0";
            valueListItem14.DisplayText = "Compare Offline GPO to Live GPO";
            valueListItem23.DataValue = "ValueListItem1";
            valueListItem23.DisplayText = "Offline GPO Settings";
            valueList14.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem14,
            valueListItem23});
            comboBoxTool4.ValueList = valueList14;
            comboBoxTool6.SharedProps.Caption = "ComboBoxTool2";
            comboBoxTool6.Text = "<Select Report>";
            comboBoxTool6.ValueList = valueList13;
            comboBoxTool7.SharedProps.Caption = "Reports";
            comboBoxTool7.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            comboBoxTool7.Text = "<Select Report>";
            comboBoxTool7.ValueList = valueList15;
            appearance72.Image = global::SolneLio.Active_Administrator.Group_Policy.UI.Resource1.document_into;
            buttonTool6.SharedProps.AppearancesSmall.Appearance = appearance72;
            buttonTool6.SharedProps.Caption = "ButtonTool4";
            appearance64.Image = global::SolneLio.Active_Administrator.Group_Policy.UI.Resource1.data_into1;
            buttonTool5.SharedProps.AppearancesSmall.Appearance = appearance64;
            buttonTool5.SharedProps.Caption = "Publish to AD";
            buttonTool5.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            appearance66.Image = global::SolneLio.Active_Administrator.Group_Policy.UI.Resource1.data_down1;
            buttonTool8.SharedProps.AppearancesSmall.Appearance = appearance66;
            buttonTool8.SharedProps.Caption = "Checkout";
            buttonTool8.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            appearance68.Image = global::SolneLio.Active_Administrator.Group_Policy.UI.Resource1.data_out;
            buttonTool7.SharedProps.AppearancesSmall.Appearance = appearance68;
            buttonTool7.SharedProps.Caption = "Checkin";
            buttonTool7.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            buttonTool10.SharedProps.Caption = "ButtonTool7";
            appearance70.Image = global::SolneLio.Active_Administrator.Group_Policy.UI.Resource1.data_out;
            buttonTool9.SharedProps.AppearancesSmall.Appearance = appearance70;
            buttonTool9.SharedProps.Caption = "Checkin";
            buttonTool9.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            appearance62.Image = global::SolneLio.Active_Administrator.Group_Policy.UI.Resource1.data_down1;
            buttonTool4.SharedProps.AppearancesSmall.Appearance = appearance62;
            buttonTool4.SharedProps.Caption = "Checkout";
            buttonTool4.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            appearance82.Image = global::SolneLio.Active_Administrator.Group_Policy.UI.Resource1.data_find;
            buttonTool14.SharedProps.AppearancesSmall.Appearance = appearance82;
            buttonTool14.SharedProps.Caption = "Explore";
            buttonTool14.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            appearance74.Image = global::SolneLio.Active_Administrator.Group_Policy.UI.Resource1.up_down_question;
            buttonTool13.SharedProps.AppearancesSmall.Appearance = appearance74;
            buttonTool13.SharedProps.Caption = "Show Changes";
            buttonTool13.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            appearance47.Image = global::SolneLio.Active_Administrator.Group_Policy.UI.Resource1.box_preferences;
            buttonTool15.SharedProps.AppearancesSmall.Appearance = appearance47;
            buttonTool15.SharedProps.Caption = "Container Settings";
            buttonTool15.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool12,
            buttonTool11,
            buttonTool2,
            comboBoxTool4,
            comboBoxTool6,
            comboBoxTool7,
            buttonTool6,
            buttonTool5,
            buttonTool8,
            buttonTool7,
            buttonTool10,
            buttonTool9,
            buttonTool4,
            buttonTool14,
            buttonTool13,
            buttonTool15});
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            // 
            // _GpoOfflineRepositoryControl_Toolbars_Dock_Area_Right
            // 
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(723, 23);
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Right.Name = "_GpoOfflineRepositoryControl_Toolbars_Dock_Area_Right";
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 313);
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
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(723, 23);
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _GpoOfflineRepositoryControl_Toolbars_Dock_Area_Bottom
            // 
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 336);
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Bottom.Name = "_GpoOfflineRepositoryControl_Toolbars_Dock_Area_Bottom";
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(723, 0);
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // GpoGroupFiltersControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel);
            this.Controls.Add(this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Bottom);
            this.Name = "GpoGroupFiltersControl";
            this.Size = new System.Drawing.Size(723, 336);
            this.panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridGpoGroupFilters)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSourceGpoGroupFilters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
