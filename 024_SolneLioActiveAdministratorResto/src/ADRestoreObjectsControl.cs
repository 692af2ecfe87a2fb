/*
 * Shows the Active Directory objects queued for restore in a grid bound to an UltraDataSource,
 * with a toolbar whose Browse, Find, Compare and Remove buttons each run a new action object. The
 * constructor registers the control with the FrameworkManager singleton and takes its image list
 * for the grid. Grid events then drive the control: inserting a row runs the options-panel action,
 * and a selection change or row deletion recomputes which tools are enabled. On load all four
 * tools start disabled, and after that Compare and Remove follow the selection.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using SolneLio.Active_Administrator.Common;

namespace SolneLio.Active_Administrator.Restore.UI
{
    /// <summary>
    /// Control for the Active Directory Restore Objects
    /// </summary>
    public class ADRestoreObjectsControl : System.Windows.Forms.UserControl
	{
        #region Class-level Declarations
        private FrameworkManager _frameworkManager;
        #endregion 

        #region Constructors

        /// <summary>
        /// Initializes the Active Directory Restore Objects Control.
        /// </summary>
		public ADRestoreObjectsControl()
		{
			InitializeComponent();
            
            // If Instance is null, both the registration and the grid's image list are skipped,
            // and the grid shows no icons.
            _frameworkManager = FrameworkManager.Instance;
            if (_frameworkManager != null)
            {
                // This runs after InitializeComponent, so the grid already exists when its
                // ImageList is assigned on the next line.
                _frameworkManager.RegisterControl("AD_RESTORE_OBJECTS", this);
                ultraGridObjectsToRestore.ImageList = _frameworkManager.ActiveDirectoryImageList;
            }
        }

        #endregion

        #region Control Events

        /// <summary>
        /// Clears the details from the AD Container Objects panel
        /// </summary>
        public void Clear()
        {
            // Rows are cleared from the data source, not from the grid, and the bound grid follows
            // that change; Refresh then repaints it.
            this.ultraDataSourceObjectsToRestore.Rows.Clear();
            this.ultraGridObjectsToRestore.Refresh();
        }

        /// <summary>
        /// When a tool is clicked, the tool's name is examined and
        /// the appropriate action is executed.
        /// </summary>
        private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            // The case labels must match the tool keys set in InitializeComponent; an unknown key
            // falls through and does nothing. Each click creates a fresh action, so no action
            // state is kept between clicks.
            switch (e.Tool.Key) 
            {
                case "Browse":
                    new ADRestore_BrowseAction().Execute();
                    break;
                case "Find":
                    new ADRestore_FindAction().Execute();
                    break;
                case "Compare":
                    new ADRestore_CompareAction().Execute();
                    break;
                case "Remove":
                    new ADRestore_RemoveAction().Execute();
                    break;
            }
        }

        private void ultraGridObjectsToRestore_AfterRowInsert(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
        {
            // Runs once for each row added through the grid.
            new ADRestore_SetOptionsPanelAction().Execute();
        }

        private void ultraGridObjectsToRestore_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {
            // Tool states are updated first, and then the attributes for the new selection are
            // loaded.
            ConfigureToolbars();
            new ADRestore_LoadAttributesAction().Execute();
        }

        /// <summary>
        /// Sets the enabled flag of the specified tool
        /// </summary>
        /// <param name="key">Name of the tool to modify</param>
        /// <param name="enabledFlag">Whether or not the tool should be enabled</param>
        private void SetTool(string key, bool enabledFlag) 
        {
            // The key must be one of the four tools added to ultraToolbarsManager1.Tools in
            // InitializeComponent.
            this.ultraToolbarsManager1.Tools[key].SharedProps.Enabled = enabledFlag;
        }
        
        private void ultraGridObjectsToRestore_AfterRowsDeleted(object sender, System.EventArgs e)
        {
            ConfigureToolbars();
        }

        /// <summary>
        /// Enables and disables the grid toolbar items, depending on the number of selected AD objects in the grid
        /// </summary>
        private void ConfigureToolbars()
        {
            //If at least one row is selected, enable the Compare and Remove tools,
            //otherwise disable them
            if (this.ultraGridObjectsToRestore.Selected.Rows.Count >= 1)
            {
                // For example, selecting two rows gives a count of 2, which is at least 1, so both
                // tools are enabled; removing the selection drops the count to 0 and disables them
                // again.
                SetTool("Compare", true);
                SetTool("Remove", true);
            }
            else
            {
                SetTool("Compare", false);
                SetTool("Remove", false);
            }
        }

        private void ADRestoreObjectsControl_Load(object sender, System.EventArgs e)
        {
            // All four tools start disabled; Compare and Remove return only through
            // ConfigureToolbars.
            SetTool("Browse", false);
            SetTool("Find", false);
            SetTool("Compare", false);
            SetTool("Remove", false);

        }

        private void ultraGridObjectsToRestore_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // Extended selection lets several rows be selected at once, which ConfigureToolbars
            // counts; clicking headers sorts on multiple columns.
            this.ultraGridObjectsToRestore.SetDefaultLayout(SelectType.Extended, HeaderClickAction.SortMulti);
        }

        #endregion 

        #region Component Designer generated code
        	
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are disposed only when called with disposing true, not from the
			// finalizer path.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Object Class");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Path");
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
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Remove");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Find");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Browse");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Compare");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Find");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Browse");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Compare");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Remove");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Name");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Object Class");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Path");
            this.ultraDataSourceObjectsToRestore = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ADRestoreContainerObjectsControl_Fill_Panel = new System.Windows.Forms.Panel();
            this.ultraGridObjectsToRestore = new SolneLio.Active_Administrator.Common.UI.Controls.AAGrid();
            this._ADRestoreContainerObjectsControl_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ADRestoreContainerObjectsControl_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ADRestoreContainerObjectsControl_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ADRestoreContainerObjectsControl_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSourceObjectsToRestore)).BeginInit();
            this.ADRestoreContainerObjectsControl_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridObjectsToRestore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraDataSourceObjectsToRestore
            // 
            this.ultraDataSourceObjectsToRestore.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3});
            // 
            // ADRestoreContainerObjectsControl_Fill_Panel
            // 
            this.ADRestoreContainerObjectsControl_Fill_Panel.Controls.Add(this.ultraGridObjectsToRestore);
            this.ADRestoreContainerObjectsControl_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.ADRestoreContainerObjectsControl_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ADRestoreContainerObjectsControl_Fill_Panel.Location = new System.Drawing.Point(0, 23);
            this.ADRestoreContainerObjectsControl_Fill_Panel.Name = "ADRestoreContainerObjectsControl_Fill_Panel";
            this.ADRestoreContainerObjectsControl_Fill_Panel.Size = new System.Drawing.Size(697, 181);
            this.ADRestoreContainerObjectsControl_Fill_Panel.TabIndex = 0;
            // 
            // ultraGridObjectsToRestore
            // 
            this.ultraGridObjectsToRestore.DataSource = this.ultraDataSourceObjectsToRestore;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraGridObjectsToRestore.DisplayLayout.Appearance = appearance1;
            this.ultraGridObjectsToRestore.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 415;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 131;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
            this.ultraGridObjectsToRestore.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGridObjectsToRestore.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGridObjectsToRestore.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGridObjectsToRestore.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGridObjectsToRestore.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ultraGridObjectsToRestore.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGridObjectsToRestore.DisplayLayout.GroupByBox.Hidden = true;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGridObjectsToRestore.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ultraGridObjectsToRestore.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGridObjectsToRestore.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraGridObjectsToRestore.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraGridObjectsToRestore.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ultraGridObjectsToRestore.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGridObjectsToRestore.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ultraGridObjectsToRestore.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraGridObjectsToRestore.DisplayLayout.Override.CellAppearance = appearance8;
            this.ultraGridObjectsToRestore.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraGridObjectsToRestore.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGridObjectsToRestore.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ultraGridObjectsToRestore.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ultraGridObjectsToRestore.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGridObjectsToRestore.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ultraGridObjectsToRestore.DisplayLayout.Override.RowAppearance = appearance11;
            this.ultraGridObjectsToRestore.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraGridObjectsToRestore.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ultraGridObjectsToRestore.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGridObjectsToRestore.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGridObjectsToRestore.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGridObjectsToRestore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGridObjectsToRestore.Location = new System.Drawing.Point(0, 0);
            this.ultraGridObjectsToRestore.Name = "ultraGridObjectsToRestore";
            this.ultraGridObjectsToRestore.Size = new System.Drawing.Size(697, 181);
            this.ultraGridObjectsToRestore.TabIndex = 6;
            this.ultraGridObjectsToRestore.Text = "ugRestoreObjects";
            this.ultraGridObjectsToRestore.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ultraGridObjectsToRestore_AfterSelectChange);
            this.ultraGridObjectsToRestore.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGridObjectsToRestore_InitializeLayout);
            this.ultraGridObjectsToRestore.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.ultraGridObjectsToRestore_AfterRowInsert);
            this.ultraGridObjectsToRestore.AfterRowsDeleted += new System.EventHandler(this.ultraGridObjectsToRestore_AfterRowsDeleted);
            // 
            // _ADRestoreContainerObjectsControl_Toolbars_Dock_Area_Left
            // 
            this._ADRestoreContainerObjectsControl_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ADRestoreContainerObjectsControl_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._ADRestoreContainerObjectsControl_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ADRestoreContainerObjectsControl_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ADRestoreContainerObjectsControl_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 23);
            this._ADRestoreContainerObjectsControl_Toolbars_Dock_Area_Left.Name = "_ADRestoreContainerObjectsControl_Toolbars_Dock_Area_Left";
            this._ADRestoreContainerObjectsControl_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 181);
            this._ADRestoreContainerObjectsControl_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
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
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3,
            buttonTool4});
            ultraToolbar1.Text = "Restore Toolbar";
            this.ultraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            appearance13.Image = global::SolneLio.Active_Administrator.Restore.Resource1.funnel_preferences;
            buttonTool5.SharedProps.AppearancesSmall.Appearance = appearance13;
            buttonTool5.SharedProps.Caption = "Find";
            buttonTool5.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool5.SharedProps.ToolTipText = "Find objects to restore in the selected archive file";
            appearance14.Image = global::SolneLio.Active_Administrator.Restore.Resource1.find;
            buttonTool6.SharedProps.AppearancesSmall.Appearance = appearance14;
            buttonTool6.SharedProps.Caption = "Browse";
            buttonTool6.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool6.SharedProps.ToolTipText = "Browse for objects to restore in the selected archive file";
            appearance15.Image = global::SolneLio.Active_Administrator.Restore.Resource1.document_into1;
            buttonTool7.SharedProps.AppearancesSmall.Appearance = appearance15;
            buttonTool7.SharedProps.Caption = "Compare";
            buttonTool7.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool7.SharedProps.ToolTipText = "Compare the selected object with Active Directory";
            appearance16.Image = global::SolneLio.Active_Administrator.Restore.Resource1.delete21;
            buttonTool8.SharedProps.AppearancesSmall.Appearance = appearance16;
            buttonTool8.SharedProps.Caption = "Remove";
            buttonTool8.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool8.SharedProps.ToolTipText = "Removed the selected object(s) from the list of objects to restore";
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool5,
            buttonTool6,
            buttonTool7,
            buttonTool8});
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            // 
            // _ADRestoreContainerObjectsControl_Toolbars_Dock_Area_Right
            // 
            this._ADRestoreContainerObjectsControl_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ADRestoreContainerObjectsControl_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._ADRestoreContainerObjectsControl_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ADRestoreContainerObjectsControl_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ADRestoreContainerObjectsControl_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(697, 23);
            this._ADRestoreContainerObjectsControl_Toolbars_Dock_Area_Right.Name = "_ADRestoreContainerObjectsControl_Toolbars_Dock_Area_Right";
            this._ADRestoreContainerObjectsControl_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 181);
            this._ADRestoreContainerObjectsControl_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _ADRestoreContainerObjectsControl_Toolbars_Dock_Area_Top
            // 
            this._ADRestoreContainerObjectsControl_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ADRestoreContainerObjectsControl_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._ADRestoreContainerObjectsControl_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ADRestoreContainerObjectsControl_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ADRestoreContainerObjectsControl_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ADRestoreContainerObjectsControl_Toolbars_Dock_Area_Top.Name = "_ADRestoreContainerObjectsControl_Toolbars_Dock_Area_Top";
            this._ADRestoreContainerObjectsControl_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(697, 23);
            this._ADRestoreContainerObjectsControl_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _ADRestoreContainerObjectsControl_Toolbars_Dock_Area_Bottom
            // 
            this._ADRestoreContainerObjectsControl_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ADRestoreContainerObjectsControl_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._ADRestoreContainerObjectsControl_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ADRestoreContainerObjectsControl_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ADRestoreContainerObjectsControl_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 204);
            this._ADRestoreContainerObjectsControl_Toolbars_Dock_Area_Bottom.Name = "_ADRestoreContainerObjectsControl_Toolbars_Dock_Area_Bottom";
            this._ADRestoreContainerObjectsControl_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(697, 0);
            this._ADRestoreContainerObjectsControl_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // ADRestoreObjectsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ADRestoreContainerObjectsControl_Fill_Panel);
            this.Controls.Add(this._ADRestoreContainerObjectsControl_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._ADRestoreContainerObjectsControl_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._ADRestoreContainerObjectsControl_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._ADRestoreContainerObjectsControl_Toolbars_Dock_Area_Bottom);
            this.Name = "ADRestoreObjectsControl";
            this.Size = new System.Drawing.Size(697, 204);
            this.Load += new System.EventHandler(this.ADRestoreObjectsControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSourceObjectsToRestore)).EndInit();
            this.ADRestoreContainerObjectsControl_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridObjectsToRestore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

		private System.Windows.Forms.Panel ADRestoreContainerObjectsControl_Fill_Panel;
        /// <summary>
        /// Exposed as internal, together with the data source and toolbar manager, so that other
        /// code in the assembly can reach the grid.
        /// </summary>
        internal SolneLio.Active_Administrator.Common.UI.Controls.AAGrid ultraGridObjectsToRestore;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ADRestoreContainerObjectsControl_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ADRestoreContainerObjectsControl_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ADRestoreContainerObjectsControl_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ADRestoreContainerObjectsControl_Toolbars_Dock_Area_Bottom;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
		private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds the Name, Object Class and Path rows that the grid displays through its DataSource
        /// binding.
        /// </summary>
        internal Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSourceObjectsToRestore;
        #endregion

    }
}
