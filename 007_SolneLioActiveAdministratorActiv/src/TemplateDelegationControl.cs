/*
 * Shows a two-column grid of delegated links ("Delegated Account", "Applies To") bound to an
 * UltraDataSource, with a toolbar and a right-click popup menu. The constructor registers the
 * control with the shared FrameworkManager under "ACTIVE_TEMPLATES_DELEGATION". Toolbar clicks,
 * selection changes and mouse-downs each create a new action object and call Execute, so the
 * actual work happens in those action classes.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using System.Security.Cryptography;
using SolneLio.Active_Administrator.Common;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using SolneLio.Active_Administrator.Common.UI;
using SolneLio.Active_Administrator.Common.UI.Controls;

namespace SolneLio.Active_Administrator.Active_Templates.UI
{
    public class TemplateDelegationControl : UserControl
    {
        protected FrameworkManager _frameworkManager;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel TemplateDelegationControl_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _TemplateDelegationControl_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _TemplateDelegationControl_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _TemplateDelegationControl_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _TemplateDelegationControl_Toolbars_Dock_Area_Bottom;
        internal SolneLio.Active_Administrator.Common.UI.Controls.AAGrid ultraGridDelegatedLinks;
        internal Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSourceDelegatedLinks;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;

        public TemplateDelegationControl()
        {
            InitializeComponent();

            // Instance may be null, in which case the control is built but not registered.
            _frameworkManager = FrameworkManager.Instance;
            if (_frameworkManager != null)
            {
                _frameworkManager.RegisterControl("ACTIVE_TEMPLATES_DELEGATION", this);
            }
        }

        public void Clear()
        {
            // The grid's DataSource is this data source, so removing its rows empties the grid.
            ultraDataSourceDelegatedLinks.Rows.Clear();
            ultraGridDelegatedLinks.Refresh();
        }
        private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // Matches on tool keys, not captions. Toolbar buttons and popup menu items share these
            // keys, so both routes reach the same action. Unlisted keys, such as the
            // "DelegationMenu" popup itself, are ignored.
            switch (e.Tool.Key)
            {   
                case "Goto Account":
                    new ActiveTemplates_GotoAccountAction().Execute();
                    break;
                case "Account Properties":
                    new ActiveTemplates_AccountPropertiesAction().Execute();
                    break;
                case "Goto Container":
                    new ActiveTemplates_GotoContainerAction().Execute();
                    break;
                case "Container Properties":
                    new ActiveTemplates_ContainerPropertiesAction().Execute();
                    break;
                case "Add Delegation":
                    new ActiveTemplates_AddDelegationAction().Execute();
                    break;
                case "Remove Delegation":
                    new ActiveTemplates_RemoveDelegationAction().Execute();
                    break;
            }
        }

        private void ultraGridDelegatedLinks_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            ultraGridDelegatedLinks.SetDefaultLayout(Infragistics.Win.UltraWinGrid.SelectType.Extended, Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti);
        }

        private void ultraGridDelegatedLinks_MouseDown(object sender, MouseEventArgs e)
        {
            // Runs for every mouse button; the action receives the raw sender and arguments and
            // decides what to do.
            new RightClick_AutoActivateAction(sender, e).Execute();
        }

        private void ultraGridDelegatedLinks_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {
            // Enabling and disabling toolbar tools for the new selection is left to this action.
            new ActiveTemplates_ConfigureDelegationLinksToolbarAction().Execute();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // The data source and toolbars manager were created with this container, so
                // disposing it releases them too.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Grid columns and data source columns use the same names so the bound grid lines up with
        /// them. Property setup sits between BeginInit/SuspendLayout and EndInit/ResumeLayout so
        /// nothing lays out half-configured.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Delegated Account");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Applies To");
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
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Delegated Account");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Applies To");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("UltraToolbar1");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add Delegation");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Remove Delegation");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Account Properties");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Container Properties");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Goto Container");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Account Properties");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Container Properties");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add Delegation");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Remove Delegation");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("DelegationMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add Delegation");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Remove Delegation");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Goto Account");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Account Properties");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Goto Container");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Container Properties");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Goto Account");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            this.TemplateDelegationControl_Fill_Panel = new System.Windows.Forms.Panel();
            this.ultraGridDelegatedLinks = new SolneLio.Active_Administrator.Common.UI.Controls.AAGrid();
            this.ultraDataSourceDelegatedLinks = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this._TemplateDelegationControl_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._TemplateDelegationControl_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._TemplateDelegationControl_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._TemplateDelegationControl_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.TemplateDelegationControl_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridDelegatedLinks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSourceDelegatedLinks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // TemplateDelegationControl_Fill_Panel
            // 
            this.TemplateDelegationControl_Fill_Panel.Controls.Add(this.ultraGridDelegatedLinks);
            this.TemplateDelegationControl_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.TemplateDelegationControl_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TemplateDelegationControl_Fill_Panel.Location = new System.Drawing.Point(0, 23);
            this.TemplateDelegationControl_Fill_Panel.Name = "TemplateDelegationControl_Fill_Panel";
            this.TemplateDelegationControl_Fill_Panel.Size = new System.Drawing.Size(673, 273);
            this.TemplateDelegationControl_Fill_Panel.TabIndex = 1;
            // 
            // ultraGridDelegatedLinks
            // 
            this.ultraToolbarsManager1.SetContextMenuUltra(this.ultraGridDelegatedLinks, "DelegationMenu");
            this.ultraGridDelegatedLinks.DataSource = this.ultraDataSourceDelegatedLinks;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraGridDelegatedLinks.DisplayLayout.Appearance = appearance1;
            this.ultraGridDelegatedLinks.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 319;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2});
            this.ultraGridDelegatedLinks.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGridDelegatedLinks.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGridDelegatedLinks.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGridDelegatedLinks.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGridDelegatedLinks.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ultraGridDelegatedLinks.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGridDelegatedLinks.DisplayLayout.GroupByBox.Hidden = true;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGridDelegatedLinks.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ultraGridDelegatedLinks.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGridDelegatedLinks.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraGridDelegatedLinks.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraGridDelegatedLinks.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ultraGridDelegatedLinks.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGridDelegatedLinks.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ultraGridDelegatedLinks.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraGridDelegatedLinks.DisplayLayout.Override.CellAppearance = appearance8;
            this.ultraGridDelegatedLinks.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraGridDelegatedLinks.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGridDelegatedLinks.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ultraGridDelegatedLinks.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ultraGridDelegatedLinks.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGridDelegatedLinks.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ultraGridDelegatedLinks.DisplayLayout.Override.RowAppearance = appearance11;
            this.ultraGridDelegatedLinks.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraGridDelegatedLinks.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ultraGridDelegatedLinks.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGridDelegatedLinks.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGridDelegatedLinks.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGridDelegatedLinks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGridDelegatedLinks.Location = new System.Drawing.Point(0, 0);
            this.ultraGridDelegatedLinks.Name = "ultraGridDelegatedLinks";
            this.ultraGridDelegatedLinks.Size = new System.Drawing.Size(673, 273);
            this.ultraGridDelegatedLinks.TabIndex = 5;
            this.ultraGridDelegatedLinks.Text = "ultraGrid1";
            this.ultraGridDelegatedLinks.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraGridDelegatedLinks_MouseDown);
            this.ultraGridDelegatedLinks.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGridDelegatedLinks_InitializeLayout);
            this.ultraGridDelegatedLinks.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ultraGridDelegatedLinks_AfterSelectChange);
            // 
            // ultraDataSourceDelegatedLinks
            // 
            this.ultraDataSourceDelegatedLinks.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2});
            // 
            // _TemplateDelegationControl_Toolbars_Dock_Area_Left
            // 
            this._TemplateDelegationControl_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._TemplateDelegationControl_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._TemplateDelegationControl_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._TemplateDelegationControl_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._TemplateDelegationControl_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 23);
            this._TemplateDelegationControl_Toolbars_Dock_Area_Left.Name = "_TemplateDelegationControl_Toolbars_Dock_Area_Left";
            this._TemplateDelegationControl_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 273);
            this._TemplateDelegationControl_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3,
            buttonTool4});
            ultraToolbar1.Text = "Delegation Toolbar";
            this.ultraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            this.ultraToolbarsManager1.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            appearance13.Image = SolneLio.Active_Administrator.Active_Templates.UI.Properties.Resources.box_into;
            buttonTool5.SharedProps.AppearancesSmall.Appearance = appearance13;
            buttonTool5.SharedProps.Caption = "Go To Container in AD Security Tab";
            buttonTool5.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            appearance14.Image = SolneLio.Active_Administrator.Active_Templates.UI.Properties.Resources.user1_information;
            buttonTool6.SharedProps.AppearancesSmall.Appearance = appearance14;
            buttonTool6.SharedProps.Caption = "Account Properties";
            buttonTool6.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            appearance15.Image = SolneLio.Active_Administrator.Active_Templates.UI.Properties.Resources.box_preferences;
            buttonTool7.SharedProps.AppearancesSmall.Appearance = appearance15;
            buttonTool7.SharedProps.Caption = "Container Properties";
            buttonTool7.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            appearance16.Image = SolneLio.Active_Administrator.Active_Templates.UI.Properties.Resources.key1_add;
            buttonTool8.SharedProps.AppearancesSmall.Appearance = appearance16;
            buttonTool8.SharedProps.Caption = "Add Delegation";
            buttonTool8.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            appearance17.Image = SolneLio.Active_Administrator.Active_Templates.UI.Properties.Resources.key1_delete;
            buttonTool9.SharedProps.AppearancesSmall.Appearance = appearance17;
            buttonTool9.SharedProps.Caption = "Remove Delegation";
            buttonTool9.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            popupMenuTool1.SharedProps.Caption = "DelegationMenu";
            buttonTool12.InstanceProps.IsFirstInGroup = true;
            buttonTool14.InstanceProps.IsFirstInGroup = true;
            popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool10,
            buttonTool11,
            buttonTool12,
            buttonTool13,
            buttonTool14,
            buttonTool15});
            appearance18.Image = SolneLio.Active_Administrator.Active_Templates.UI.Properties.Resources.user1_into;
            buttonTool16.SharedProps.AppearancesSmall.Appearance = appearance18;
            buttonTool16.SharedProps.Caption = "Go to Account in AD Security Tab";
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool5,
            buttonTool6,
            buttonTool7,
            buttonTool8,
            buttonTool9,
            popupMenuTool1,
            buttonTool16});
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            // 
            // _TemplateDelegationControl_Toolbars_Dock_Area_Right
            // 
            this._TemplateDelegationControl_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._TemplateDelegationControl_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._TemplateDelegationControl_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._TemplateDelegationControl_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._TemplateDelegationControl_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(673, 23);
            this._TemplateDelegationControl_Toolbars_Dock_Area_Right.Name = "_TemplateDelegationControl_Toolbars_Dock_Area_Right";
            this._TemplateDelegationControl_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 273);
            this._TemplateDelegationControl_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _TemplateDelegationControl_Toolbars_Dock_Area_Top
            // 
            this._TemplateDelegationControl_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._TemplateDelegationControl_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._TemplateDelegationControl_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._TemplateDelegationControl_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._TemplateDelegationControl_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._TemplateDelegationControl_Toolbars_Dock_Area_Top.Name = "_TemplateDelegationControl_Toolbars_Dock_Area_Top";
            this._TemplateDelegationControl_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(673, 23);
            this._TemplateDelegationControl_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _TemplateDelegationControl_Toolbars_Dock_Area_Bottom
            // 
            this._TemplateDelegationControl_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._TemplateDelegationControl_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._TemplateDelegationControl_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._TemplateDelegationControl_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._TemplateDelegationControl_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 296);
            this._TemplateDelegationControl_Toolbars_Dock_Area_Bottom.Name = "_TemplateDelegationControl_Toolbars_Dock_Area_Bottom";
            this._TemplateDelegationControl_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(673, 0);
            this._TemplateDelegationControl_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // TemplateDelegationControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TemplateDelegationControl_Fill_Panel);
            this.Controls.Add(this._TemplateDelegationControl_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._TemplateDelegationControl_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._TemplateDelegationControl_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._TemplateDelegationControl_Toolbars_Dock_Area_Bottom);
            this.Name = "TemplateDelegationControl";
            this.Size = new System.Drawing.Size(673, 296);
            this.TemplateDelegationControl_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridDelegatedLinks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSourceDelegatedLinks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
