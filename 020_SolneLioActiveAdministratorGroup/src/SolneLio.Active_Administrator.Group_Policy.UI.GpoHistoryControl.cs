/*
 * Shows history entries in a grid above a comments editor, with a toolbar and a grid popup menu
 * whose commands are carried out by separate action objects. The constructor builds the layout,
 * wraps the grid in a GridSorter, registers the control with FrameworkManager under "GPO_HISTORY"
 * and sets up its toolbar. Outside design mode it then runs the toolbar configuration action and
 * resets the report selector. Row selection, comment edits and tool value changes each re-run a
 * configure action. Tool clicks are routed by tool key. Splitter moves are saved to user settings,
 * and RestoreLayout reads them back.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using SolneLio.Active_Administrator.Common;
using SolneLio.Active_Administrator.Common.UI.Controls;

namespace SolneLio.Active_Administrator.Group_Policy.UI {
    public class GpoHistoryControl : UserControl {
        /// <summary>
        /// Sort comparer for the visible date column. Rows are ordered by the DateTime in the
        /// hidden column of each cell's row, so the sort follows the actual time rather than the
        /// text order of the displayed date string.
        /// </summary>
        public class DateColumnComparer : IComparer {
            public DateColumnComparer() {
            }
            public int Compare(object x, object y) {
                // Both arguments must be grid cells, and the hidden column must hold a DateTime. A
                // cast fails on any other object, and unboxing a null value throws.
                UltraGridCell cell1 = (UltraGridCell)x;
                UltraGridCell cell2 = (UltraGridCell)y;

                // Compare DateString values.
                int myResult = string.Compare((string)cell1.Value, (string)cell2.Value);

                // Compare DateValue values.
                myResult = DateTime.Compare((DateTime)cell1.Row.Cells[DATE_VALUE_COLUMN].Value,
                    (DateTime)cell2.Row.Cells[DATE_VALUE_COLUMN].Value);

                // Negative, zero or positive, as DateTime.Compare returns for the two rows' hidden
                // values.
                return myResult;
            }
        }

        /// <summary>
        /// These keys must match the column names in both the data source and the grid band built
        /// in InitializeComponent, or the indexers in the comparer and layout handler find no
        /// column.
        /// </summary>
        private const string DATE_STRING_COLUMN = "Column 0";
        private const string DATE_VALUE_COLUMN = "Column 6";

        public GridSorter _gridSorted;
        private System.ComponentModel.IContainer components;
        private Panel GpoOfflineRepositoryControl_Fill_Panel;
        private SplitContainer splitContainer1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxComments;
        public UltraDataSource ultraDataSourceGpoHistoryItems;
        public AAGrid ultraGridGpoHistoryItems;
        public UltraTextEditor ultraTextEditorComments;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _GpoOfflineRepositoryControl_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _GpoOfflineRepositoryControl_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _GpoOfflineRepositoryControl_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _GpoOfflineRepositoryControl_Toolbars_Dock_Area_Bottom;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        

        public GpoHistoryControl() {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            // Created after InitializeComponent, because the grid field is null until then.
            _gridSorted = new GridSorter(ultraGridGpoHistoryItems);

            FrameworkManager mainFramework = FrameworkManager.Instance;

            if (mainFramework != null) {
                mainFramework.RegisterControl("GPO_HISTORY", this);
                mainFramework.InitializeToolbar(ultraToolbarsManager1);
            }

            // Do not configure toolbar when control is in design mode, or accessing db objects will cause errors!
            if (!mainFramework.IsDesignMode()) {
                // Index 0 of the selector's value list is the "<Select Report>" item, so the
                // report combo starts on its placeholder.
                new GpoHistory_ConfigureToolbarAction().Execute();
                ShowSelectReport();
            }

            // 125 is applied to both panes, matching the designer values.
            splitContainer1.Panel1MinSize = 125;
            splitContainer1.Panel2MinSize = 125;
        }

        public void Clear() {
            // Rows are removed from the data source, not the grid; the refresh redraws the grid
            // from the now empty source.
            ultraDataSourceGpoHistoryItems.Rows.Clear();
            this.ultraGridGpoHistoryItems.Refresh();
            ultraTextEditorComments.Clear();
        }

        public void ConfigureToolbar() {
            new GpoHistory_ConfigureToolbarAction().Execute();
        }

        private void ultraGridGpoHistoryItems_InitializeLayout(object sender, InitializeLayoutEventArgs e) {
            // Once the default layout is set, the date column gets the custom comparer, so sorting
            // by clicking its header uses DateColumnComparer.
            ultraGridGpoHistoryItems.SetDefaultLayout(SelectType.Extended, HeaderClickAction.SortMulti);

            // Date Column -- Init
            this.ultraGridGpoHistoryItems.DisplayLayout.Bands[0].Columns[DATE_STRING_COLUMN].SortComparer = new DateColumnComparer();

            // Hide sub date due to sorting problems
            this.ultraGridGpoHistoryItems.DisplayLayout.Bands[0].Columns[DATE_VALUE_COLUMN].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            // Date Column -- ENDS            
        }

        private void ultraGridGpoHistoryItems_MouseDown(object sender, MouseEventArgs e) {
            new RightClick_AutoActivateAction(sender, e).Execute();
        }

        private void ultraGridGpoHistoryItems_AfterSelectChange(object sender, AfterSelectChangeEventArgs e) {
            // When the selection change leaves no active row, the toolbar keeps its previous
            // state.
            if (this.ultraGridGpoHistoryItems.ActiveRow != null) {
                new GpoHistory_ConfigureToolbarAction().Execute();
            }
        }

        private void ultraToolbarsManager1_ToolValueChanged(object sender, Infragistics.Win.UltraWinToolbars.ToolEventArgs e) {
            // Runs for a value change on any tool, including each change of the report selector
            // combo.
            new GpoHistory_ConfigureReportsToolbarAction().Execute();
        }

        private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e) {
            // Keys match tool keys created in InitializeComponent. Keys not listed, such as
            // "Report Selector", are ignored. The actions get different selection modes: Remove
            // uses First; Rollback, SaveComments and Report use FromEvent; ShowChanges uses All.
            switch (e.Tool.Key) {
                case "Refresh":
                    new GpoHistory_RefreshTabAction().Execute();
                    break;

                case "Edit":
                    new GpoHistory_DoEditGpoAction().Execute();
                    break;

                case "Remove":
                    new GpoHistory_DoRemoveAction(SelectedItemsEnum.First).Execute();
                    break;

                case "Rollback":
                    new GpoHistory_DoRollbackAction(SelectedItemsEnum.FromEvent).Execute();
                    break;

                case "SaveComments":
                    new GpoHistory_DoSaveCommentsAction(SelectedItemsEnum.FromEvent).Execute();
                    break;

                case "Run Report":
                    // Runs the action chosen by the current text of the report selector combo.
                    DoRunReport();
                    break;

                case "Report":
                    new GpoHistory_ReportGPOSettingsAction(SelectedItemsEnum.FromEvent).Execute();
                    break;

                case "ShowChanges":
                    new GpoHistory_ReportShowChangesAction(SelectedItemsEnum.All).Execute();
                    break;
            }
        }

        private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e) {
            // Each move writes the new distance and saves the settings at once.
            SaveLayout();
        }

        private void ultraTextEditorComments_TextChanged(object sender, EventArgs e) {
            // Runs on every text change, so the save-comments state is re-evaluated per keystroke.
            new GpoHistory_ConfigureSaveCommentsAction().Execute();
        }

        #region Layout Save/Restore

        public void RestoreLayout() {
            // The host has to call this itself; neither the constructor nor InitializeComponent
            // calls it.
            splitContainer1.SplitterDistance = Properties.Settings.Default.GpoHistorySplitter;
        }

        private void SaveLayout() {
            Properties.Settings.Default.GpoHistorySplitter = splitContainer1.SplitterDistance;
            Properties.Settings.Default.Save();
        }
        #endregion

        #region Report Methods

        private void DoRunReport() {
            Infragistics.Win.UltraWinToolbars.ComboBoxTool reportSelector = (Infragistics.Win.UltraWinToolbars.ComboBoxTool)ultraToolbarsManager1.Tools["Report Selector"];

            // The cases match the DisplayText values of the selector's value list. The two report
            // entries run the same actions as the popup's Report and ShowChanges items. The
            // placeholder shows a warning, and any other text does nothing.
            switch (reportSelector.Text) {
                case ("GPO History Report"):
                    new GpoHistory_ReportGPOSettingsAction(SelectedItemsEnum.FromEvent).Execute();
                    break;

                case ("Changes Report"):
                    new GpoHistory_ReportShowChangesAction(SelectedItemsEnum.All).Execute();
                    break;

                case ("<Select Report>"):
                    MessageBox.Show("Please select a report to run", "Selection Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    break;

                default:
                    break;
            }
        }

        private void ShowSelectReport()
        {
            // The cast needs "Report Selector" to be a ComboBoxTool in the manager's Tools
            // collection; InitializeComponent adds it as one.
            Infragistics.Win.UltraWinToolbars.ComboBoxTool reportSelector = (Infragistics.Win.UltraWinToolbars.ComboBoxTool)ultraToolbarsManager1.Tools["Report Selector"];
            reportSelector.SelectedIndex = 0;
        }
        
        #endregion

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // components owns the data source and the toolbars manager, both created with
            // this.components, so disposing it releases them.
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Column 0");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Column 1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Column 2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Column 3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Column 4");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Column 5", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Column 6");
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
            UltraDataColumn ultraDataColumn1 = new UltraDataColumn(DATE_STRING_COLUMN);
            UltraDataColumn ultraDataColumn2 = new UltraDataColumn("Column 1");
            UltraDataColumn ultraDataColumn3 = new UltraDataColumn("Column 2");
            UltraDataColumn ultraDataColumn4 = new UltraDataColumn("Column 3");
            UltraDataColumn ultraDataColumn5 = new UltraDataColumn("Column 4");
            UltraDataColumn ultraDataColumn6 = new UltraDataColumn("Column 5");
            UltraDataColumn ultraDataColumn14 = new UltraDataColumn(DATE_VALUE_COLUMN);
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("UltraToolbar1");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolRefresh1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolEdit2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Edit");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolRemove1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Remove");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolRollback1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Rollback");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolSaveComments1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveComments");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxToolDatabaseList = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("Report Selector");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Run Report");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolEdit1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Edit");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolRefresh = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolRemove = new Infragistics.Win.UltraWinToolbars.ButtonTool("Remove");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool1 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("Report Selector");
            Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Run Report");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolRollback = new Infragistics.Win.UltraWinToolbars.ButtonTool("Rollback");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolSaveComments = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveComments");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuToolGpoHistoryGrid = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GpoHistoryPopup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolReport1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Report");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Rollback");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolShowChanges = new Infragistics.Win.UltraWinToolbars.ButtonTool("ShowChanges");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Edit");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Remove");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolReport = new Infragistics.Win.UltraWinToolbars.ButtonTool("Report");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolShowChanges1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ShowChanges");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            this.GpoOfflineRepositoryControl_Fill_Panel = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.ultraGridGpoHistoryItems = new SolneLio.Active_Administrator.Common.UI.Controls.AAGrid();
            this.ultraDataSourceGpoHistoryItems = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraGroupBoxComments = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraTextEditorComments = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.GpoOfflineRepositoryControl_Fill_Panel.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridGpoHistoryItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSourceGpoHistoryItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxComments)).BeginInit();
            this.ultraGroupBoxComments.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorComments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // GpoOfflineRepositoryControl_Fill_Panel
            // 
            this.GpoOfflineRepositoryControl_Fill_Panel.Controls.Add(this.splitContainer1);
            this.GpoOfflineRepositoryControl_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.GpoOfflineRepositoryControl_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GpoOfflineRepositoryControl_Fill_Panel.Location = new System.Drawing.Point(0, 23);
            this.GpoOfflineRepositoryControl_Fill_Panel.Name = "GpoOfflineRepositoryControl_Fill_Panel";
            this.GpoOfflineRepositoryControl_Fill_Panel.Size = new System.Drawing.Size(789, 523);
            this.GpoOfflineRepositoryControl_Fill_Panel.TabIndex = 0;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.ultraGridGpoHistoryItems);
            this.splitContainer1.Panel1MinSize = 125;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.ultraGroupBoxComments);
            this.splitContainer1.Panel2MinSize = 125;
            this.splitContainer1.Size = new System.Drawing.Size(789, 523);
            this.splitContainer1.SplitterDistance = 236;
            this.splitContainer1.SplitterWidth = 3;
            this.splitContainer1.TabIndex = 0;
            this.splitContainer1.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer1_SplitterMoved);
            // 
            // ultraGridGpoHistoryItems
            // 
            this.ultraToolbarsManager1.SetContextMenuUltra(this.ultraGridGpoHistoryItems, "GpoHistoryPopup");
            this.ultraGridGpoHistoryItems.DataSource = this.ultraDataSourceGpoHistoryItems;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraGridGpoHistoryItems.DisplayLayout.Appearance = appearance1;
            this.ultraGridGpoHistoryItems.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.Header.Caption = "Date";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 59;
            ultraGridColumn2.Header.Caption = "Revisions";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 261;
            ultraGridColumn3.Header.Caption = "User";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 128;
            ultraGridColumn4.Header.Caption = "Domain Controller";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 107;
            ultraGridColumn5.Header.Caption = "Computer Settings";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 131;
            ultraGridColumn11.Header.Caption = "User Settings";
            ultraGridColumn11.Header.VisiblePosition = 5;
            ultraGridColumn11.Width = 82;
            ultraGridColumn12.Header.VisiblePosition = 6;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn12.Width = 87;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn11,
            ultraGridColumn12});
            this.ultraGridGpoHistoryItems.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGridGpoHistoryItems.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGridGpoHistoryItems.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGridGpoHistoryItems.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGridGpoHistoryItems.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ultraGridGpoHistoryItems.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGridGpoHistoryItems.DisplayLayout.GroupByBox.Hidden = true;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGridGpoHistoryItems.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ultraGridGpoHistoryItems.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGridGpoHistoryItems.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraGridGpoHistoryItems.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraGridGpoHistoryItems.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ultraGridGpoHistoryItems.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGridGpoHistoryItems.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ultraGridGpoHistoryItems.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraGridGpoHistoryItems.DisplayLayout.Override.CellAppearance = appearance8;
            this.ultraGridGpoHistoryItems.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraGridGpoHistoryItems.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGridGpoHistoryItems.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ultraGridGpoHistoryItems.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ultraGridGpoHistoryItems.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGridGpoHistoryItems.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ultraGridGpoHistoryItems.DisplayLayout.Override.RowAppearance = appearance11;
            this.ultraGridGpoHistoryItems.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGridGpoHistoryItems.DisplayLayout.Override.RowSelectorStyle = Infragistics.Win.HeaderStyle.XPThemed;
            this.ultraGridGpoHistoryItems.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraGridGpoHistoryItems.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ultraGridGpoHistoryItems.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.ultraGridGpoHistoryItems.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGridGpoHistoryItems.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGridGpoHistoryItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGridGpoHistoryItems.Location = new System.Drawing.Point(0, 0);
            this.ultraGridGpoHistoryItems.Name = "ultraGridGpoHistoryItems";
            this.ultraGridGpoHistoryItems.Size = new System.Drawing.Size(789, 236);
            this.ultraGridGpoHistoryItems.TabIndex = 1;
            this.ultraGridGpoHistoryItems.Text = "ultraGrid1";
            this.ultraGridGpoHistoryItems.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraGridGpoHistoryItems_MouseDown);
            this.ultraGridGpoHistoryItems.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGridGpoHistoryItems_InitializeLayout);
            this.ultraGridGpoHistoryItems.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ultraGridGpoHistoryItems_AfterSelectChange);
            // 
            // ultraDataSourceGpoHistoryItems
            // 
            ultraDataColumn14.DataType = typeof(System.DateTime);
            this.ultraDataSourceGpoHistoryItems.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn14});
            // 
            // ultraGroupBoxComments
            // 
            this.ultraGroupBoxComments.Controls.Add(this.ultraTextEditorComments);
            this.ultraGroupBoxComments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBoxComments.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBoxComments.Name = "ultraGroupBoxComments";
            this.ultraGroupBoxComments.Size = new System.Drawing.Size(789, 284);
            this.ultraGroupBoxComments.TabIndex = 0;
            this.ultraGroupBoxComments.Text = "Comments for selected history entry:";
            // 
            // ultraTextEditorComments
            // 
            this.ultraTextEditorComments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTextEditorComments.Location = new System.Drawing.Point(3, 16);
            this.ultraTextEditorComments.Multiline = true;
            this.ultraTextEditorComments.Name = "ultraTextEditorComments";
            this.ultraTextEditorComments.Size = new System.Drawing.Size(783, 265);
            this.ultraTextEditorComments.TabIndex = 0;
            this.ultraTextEditorComments.TextChanged += new System.EventHandler(this.ultraTextEditorComments_TextChanged);
            // 
            // _GpoOfflineRepositoryControl_Toolbars_Dock_Area_Left
            // 
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 23);
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Left.Name = "_GpoOfflineRepositoryControl_Toolbars_Dock_Area_Left";
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 523);
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            buttonToolEdit2.InstanceProps.IsFirstInGroup = true;
            buttonToolSaveComments1.InstanceProps.IsFirstInGroup = true;
            comboBoxToolDatabaseList.InstanceProps.IsFirstInGroup = true;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonToolRefresh1,
            buttonToolEdit2,
            buttonToolRemove1,
            buttonToolRollback1,
            buttonToolSaveComments1,
            comboBoxToolDatabaseList,
            buttonTool2});
            ultraToolbar1.Text = "GPO History Toolbar";
            this.ultraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            appearance13.Image = Resource1.data_edit;
            buttonToolEdit1.SharedProps.AppearancesSmall.Appearance = appearance13;
            buttonToolEdit1.SharedProps.Caption = "Edit";
            buttonToolEdit1.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonToolEdit1.SharedProps.ToolTipText = "Edit the selected GPO";
            appearance14.Image = Resource1.refresh;
            buttonToolRefresh.SharedProps.AppearancesSmall.Appearance = appearance14;
            buttonToolRefresh.SharedProps.Caption = "Refresh";
            buttonToolRefresh.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonToolRefresh.SharedProps.ToolTipText = "Refresh the list of GPO\'s from backups";
            appearance15.Image = Resource1.data_forbidden;
            buttonToolRemove.SharedProps.AppearancesSmall.Appearance = appearance15;
            buttonToolRemove.SharedProps.Caption = "Remove";
            buttonToolRemove.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonToolRemove.SharedProps.ToolTipText = "Remove the selected backup from the history file";
            comboBoxTool1.SharedProps.Caption = "Reports";
            comboBoxTool1.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            comboBoxTool1.SharedProps.Spring = true;
            comboBoxTool1.SharedProps.Width = 250;
            comboBoxTool1.Text = "<Select Report>";
            valueList1.Key = "Report Type";
            valueListItem1.DataValue = "ValueListItem1";
            valueListItem1.DisplayText = "<Select Report>";
            valueListItem2.DataValue = "ValueListItem0";
            valueListItem2.DisplayText = "GPO History Report";
            valueListItem3.DataValue = "ValueListItem2";
            valueListItem3.DisplayText = "Changes Report";
            valueList1.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            comboBoxTool1.ValueList = valueList1;
            appearance16.Image = Resource1.document_into;
            buttonTool1.SharedProps.AppearancesSmall.Appearance = appearance16;
            buttonTool1.SharedProps.Caption = "Run Report";
            appearance17.Image = Resource1.data_replace;
            buttonToolRollback.SharedProps.AppearancesSmall.Appearance = appearance17;
            buttonToolRollback.SharedProps.Caption = "Rollback";
            buttonToolRollback.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonToolRollback.SharedProps.ToolTipText = "Replace the current GPO with the selected GPO from backups";
            appearance18.Image = Resource1.save_as1;
            buttonToolSaveComments.SharedProps.AppearancesSmall.Appearance = appearance18;
            buttonToolSaveComments.SharedProps.Caption = "Save Comments";
            buttonToolSaveComments.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonToolSaveComments.SharedProps.ToolTipText = "Save changes to comments in the backup file";
            popupMenuToolGpoHistoryGrid.SharedProps.Caption = "GpoHistoryPopup";
            popupMenuToolGpoHistoryGrid.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonToolReport1,
            buttonTool3,
            buttonToolShowChanges,
            buttonTool4,
            buttonTool5,
            buttonTool6});
            appearance19.Image = Resource1.document_into;
            buttonToolReport.SharedProps.AppearancesSmall.Appearance = appearance19;
            buttonToolReport.SharedProps.Caption = "Report";
            appearance20.Image = Resource1.document_into;
            buttonToolShowChanges1.SharedProps.AppearancesSmall.Appearance = appearance20;
            buttonToolShowChanges1.SharedProps.Caption = "Show Changes";
            buttonToolShowChanges1.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonToolEdit1,
            buttonToolRefresh,
            buttonToolRemove,
            comboBoxTool1,
            buttonTool1,
            buttonToolRollback,
            buttonToolSaveComments,
            popupMenuToolGpoHistoryGrid,
            buttonToolReport,
            buttonToolShowChanges1});
            this.ultraToolbarsManager1.ToolValueChanged += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(this.ultraToolbarsManager1_ToolValueChanged);
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            // 
            // _GpoOfflineRepositoryControl_Toolbars_Dock_Area_Right
            // 
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(789, 23);
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Right.Name = "_GpoOfflineRepositoryControl_Toolbars_Dock_Area_Right";
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 523);
            // 
            // _GpoOfflineRepositoryControl_Toolbars_Dock_Area_Top
            // 
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Top.Name = "_GpoOfflineRepositoryControl_Toolbars_Dock_Area_Top";
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(789, 23);
            // 
            // _GpoOfflineRepositoryControl_Toolbars_Dock_Area_Bottom
            // 
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 546);
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Bottom.Name = "_GpoOfflineRepositoryControl_Toolbars_Dock_Area_Bottom";
            this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(789, 0);
            // 
            // GpoHistoryControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GpoOfflineRepositoryControl_Fill_Panel);
            this.Controls.Add(this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Bottom);
            this.Name = "GpoHistoryControl";
            this.Size = new System.Drawing.Size(789, 546);
            this.GpoOfflineRepositoryControl_Fill_Panel.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridGpoHistoryItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSourceGpoHistoryItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxComments)).EndInit();
            this.ultraGroupBoxComments.ResumeLayout(false);
            this.ultraGroupBoxComments.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorComments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
