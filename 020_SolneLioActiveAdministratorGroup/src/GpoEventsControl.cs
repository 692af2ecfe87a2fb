/*
 * Shows group policy events in a grid that is bound to a seven-column data source. The constructor
 * registers the control with the framework manager under "CST_EVENT", gives the grid the shared
 * image list and subscribes to the selection-changed event of the GroupPolicyManager singleton.
 * When that event fires, the active row moves one step up or down and the manager is handed the
 * event object stored in the new row's Tag. Double-clicking a row opens that event's properties
 * through an action object, and Clear empties the grid.
 */
using System;
using System.Windows.Forms;
using SolneLio.Active_Administrator.Common;
using SolneLio.Active_Administrator.Common.UI.Controls;
using SolneLio.ActiveAdministrator.AAHelper;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    /// <summary>
    /// Grid control that lists group policy events.
    /// </summary>
    public class GpoEventsControl : System.Windows.Forms.UserControl
    {
        #region Private Fields

        #region FrameworkManager

        /// <summary>
        /// Shared framework singleton; the control registers itself with it and takes its image
        /// list for the grid.
        /// </summary>
        private SolneLio.Active_Administrator.Common.FrameworkManager _frameworkManager;

        #endregion

        #region GroupPolicyManager Delegates

        /// <summary>
        /// Handler built in RegisterEventHandlers that wraps OnSelectionChanged; it is what gets
        /// attached to the manager's event.
        /// </summary>
        private GroupPolicyManager.cstSelectionChanged_EventHandler _selectionChangedDelegate;

        #endregion

        #region GroupPolicyManager

        /// <summary>
        /// Singleton that raises the selection-changed event and receives the newly active event
        /// through ChangeEventProperties.
        /// </summary>
        private GroupPolicyManager _groupPolicyManager;

        #endregion
        #endregion

        #region Class And Constructor

        /// <summary>
        /// InitializeComponent must run first, because the following lines use the grid it creates;
        /// _groupPolicyManager must be set before RegisterEventHandlers, which subscribes through
        /// it.
        /// </summary>
        public GpoEventsControl()
        {
            // call intializecomponent method here
            InitializeComponent();

            _frameworkManager = SolneLio.Active_Administrator.Common.FrameworkManager.Instance;
            if (_frameworkManager != null)
                _frameworkManager.RegisterControl("CST_EVENT", this);

            // initialize images
            ultraGridGpoEvents.ImageList = _frameworkManager.ImageList;

            // Get handle to GroupPolicyManager
            _groupPolicyManager = GroupPolicyManager.Instance;

            // register the event handlers
            RegisterEventHandlers();
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The data source was created with this container, so disposing the container releases
            // it as well.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Private Methods

        #region Event Handlers and Delegates

        /// <summary>
        /// Must run only after _groupPolicyManager is assigned; otherwise the subscription would
        /// dereference null.
        /// </summary>
        private void RegisterEventHandlers()
        {
            // Delegates
            _selectionChangedDelegate = new GroupPolicyManager.cstSelectionChanged_EventHandler(OnSelectionChanged);

            // Events
            _groupPolicyManager.cstSelectionChanged_Event +=
                new SolneLio.Active_Administrator.Group_Policy.GroupPolicyManager.cstSelectionChanged_EventHandler(
                    _selectionChangedDelegate);

        }

        #endregion

        #region Control Events and Methods

        /// <summary>
        /// Removing rows from the bound data source empties the grid, and Refresh repaints it.
        /// </summary>
        public void Clear()
        {
            ultraDataSourceGpoEvents.Rows.Clear();
            ultraGridGpoEvents.Refresh();
        }

        /// <summary>
        /// Builds a properties action for the double-clicked row and runs it immediately.
        /// </summary>
        private void ultraGridGpoEvents_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            (new CST_ShowEventPropertiesAction(e.Row)).Execute();
        }

        private void ultraGridGpoEvents_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // Allows one selected row at a time and sorts by a single column on a header click.
            ultraGridGpoEvents.SetDefaultLayout(Infragistics.Win.UltraWinGrid.SelectType.Single, Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle);
        }

        #endregion

        #region Custom Event Methods

        /// <summary>
        /// Scrolls through the events with the arrow keys and updates
        /// the event properties for the newly active row.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void OnSelectionChanged(object sender, CSTSelectionChanged_EventArgs args)
        {
            // ScrollUp and ScrollDown read ActiveRow.Index, so they cannot run when no row is
            // active.
            if (ultraGridGpoEvents.ActiveRow == null)
            {
                return;
            }

            // A true flag moves up and false moves down.
            if (args.UpDownFlag == true)
            {
                ScrollUp();
            }
            else
            {
                ScrollDown();
            }

            // The active row is now the new row. If its Tag is not a CWOUEvent, the `as` cast
            // passes null.
            _groupPolicyManager.ChangeEventProperties(ultraGridGpoEvents.ActiveRow.Tag as CWGPEventComputerNode.CWOUEvent);
        }
        /// <summary>
        /// This is used in scrolling up through the events
        /// </summary>
        private void ScrollUp()
        {
            // The selection is cleared and the active row reset before the new row is activated.
            // The index is clamped at 0, so on the first row (0 - 1 = -1, reset to 0) the first
            // row is activated again.
            int currentRow = ultraGridGpoEvents.ActiveRow.Index;

            ultraGridGpoEvents.Selected.Rows.Clear();
            ultraGridGpoEvents.ActiveRow = null;

            int rowIncrementer = currentRow - 1;

            if (rowIncrementer < 0)
            {
                rowIncrementer = 0;
            }

            ultraGridGpoEvents.Rows[rowIncrementer].Activate();
        }

        /// <summary>
        /// This is used for scrolling down through the events
        /// </summary>
        private void ScrollDown()
        {
            // The index is clamped to the last row. With 5 rows and row 4 active, 4 + 1 = 5
            // exceeds 4, so row 4 is activated again.
            int currentRow = ultraGridGpoEvents.ActiveRow.Index;

            ultraGridGpoEvents.Selected.Rows.Clear();
            ultraGridGpoEvents.ActiveRow = null;

            int rowIncrementer = currentRow + 1;

            if (rowIncrementer > (ultraGridGpoEvents.Rows.Count - 1))
            {
                rowIncrementer = ultraGridGpoEvents.Rows.Count - 1;
            }

            ultraGridGpoEvents.Rows[rowIncrementer].Activate();
        }

        #endregion
        #endregion

        #region Code Generated by the .NET Framework Designer

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Panel GpoOfflineRepositoryControl_Fill_Panel;
        /// <summary>
        /// The grid columns "Column 0" to "Column 6" match the data source columns with the same
        /// keys. Their captions are Type, Date / Time, Source, Category, Event, User and Computer;
        /// Category is hidden and sorted ascending.
        /// </summary>
        internal SolneLio.Active_Administrator.Common.UI.Controls.AAGrid ultraGridGpoEvents;
        /// <summary>
        /// Rows added to this source appear in the grid, and Clear empties it.
        /// </summary>
        internal Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSourceGpoEvents;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Column 0");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Column 1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Column 2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Column 3", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Column 4");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Column 5");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Column 6");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Column 0");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Column 1");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Column 2");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Column 3");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Column 4");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Column 5");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Column 6");
            this.GpoOfflineRepositoryControl_Fill_Panel = new System.Windows.Forms.Panel();
            this.ultraGridGpoEvents = new SolneLio.Active_Administrator.Common.UI.Controls.AAGrid();
            this.ultraDataSourceGpoEvents = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.GpoOfflineRepositoryControl_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridGpoEvents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSourceGpoEvents)).BeginInit();
            this.SuspendLayout();
            // 
            // GpoOfflineRepositoryControl_Fill_Panel
            // 
            this.GpoOfflineRepositoryControl_Fill_Panel.Controls.Add(this.ultraGridGpoEvents);
            this.GpoOfflineRepositoryControl_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.GpoOfflineRepositoryControl_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GpoOfflineRepositoryControl_Fill_Panel.Location = new System.Drawing.Point(0, 0);
            this.GpoOfflineRepositoryControl_Fill_Panel.Name = "GpoOfflineRepositoryControl_Fill_Panel";
            this.GpoOfflineRepositoryControl_Fill_Panel.Size = new System.Drawing.Size(767, 352);
            this.GpoOfflineRepositoryControl_Fill_Panel.TabIndex = 0;
            // 
            // ultraGridGpoEvents
            // 
            this.ultraGridGpoEvents.DataSource = this.ultraDataSourceGpoEvents;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraGridGpoEvents.DisplayLayout.Appearance = appearance17;
            this.ultraGridGpoEvents.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn2.Header.Caption = "Type";
            ultraGridColumn2.Header.VisiblePosition = 0;
            ultraGridColumn2.Width = 268;
            ultraGridColumn3.Header.Caption = "Date / Time";
            ultraGridColumn3.Header.VisiblePosition = 1;
            ultraGridColumn3.Width = 146;
            ultraGridColumn4.Header.Caption = "Source";
            ultraGridColumn4.Header.VisiblePosition = 2;
            ultraGridColumn4.Width = 114;
            ultraGridColumn5.Header.Caption = "Category";
            ultraGridColumn5.Header.VisiblePosition = 3;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn5.Width = 58;
            ultraGridColumn6.Header.Caption = "Event";
            ultraGridColumn6.Header.VisiblePosition = 4;
            ultraGridColumn6.Width = 70;
            ultraGridColumn7.Header.Caption = "User";
            ultraGridColumn7.Header.VisiblePosition = 5;
            ultraGridColumn7.Width = 66;
            ultraGridColumn8.Header.Caption = "Computer";
            ultraGridColumn8.Header.VisiblePosition = 6;
            ultraGridColumn8.Width = 101;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8});
            this.ultraGridGpoEvents.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ultraGridGpoEvents.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGridGpoEvents.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance18.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance18.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance18.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGridGpoEvents.DisplayLayout.GroupByBox.Appearance = appearance18;
            appearance19.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGridGpoEvents.DisplayLayout.GroupByBox.BandLabelAppearance = appearance19;
            this.ultraGridGpoEvents.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGridGpoEvents.DisplayLayout.GroupByBox.Hidden = true;
            appearance20.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance20.BackColor2 = System.Drawing.SystemColors.Control;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance20.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGridGpoEvents.DisplayLayout.GroupByBox.PromptAppearance = appearance20;
            this.ultraGridGpoEvents.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGridGpoEvents.DisplayLayout.MaxRowScrollRegions = 1;
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            appearance21.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraGridGpoEvents.DisplayLayout.Override.ActiveCellAppearance = appearance21;
            appearance22.BackColor = System.Drawing.SystemColors.Highlight;
            appearance22.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraGridGpoEvents.DisplayLayout.Override.ActiveRowAppearance = appearance22;
            this.ultraGridGpoEvents.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGridGpoEvents.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            this.ultraGridGpoEvents.DisplayLayout.Override.CardAreaAppearance = appearance23;
            appearance24.BorderColor = System.Drawing.Color.Silver;
            appearance24.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraGridGpoEvents.DisplayLayout.Override.CellAppearance = appearance24;
            this.ultraGridGpoEvents.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraGridGpoEvents.DisplayLayout.Override.CellPadding = 0;
            appearance25.BackColor = System.Drawing.SystemColors.Control;
            appearance25.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance25.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance25.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGridGpoEvents.DisplayLayout.Override.GroupByRowAppearance = appearance25;
            appearance26.TextHAlignAsString = "Left";
            this.ultraGridGpoEvents.DisplayLayout.Override.HeaderAppearance = appearance26;
            this.ultraGridGpoEvents.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.ultraGridGpoEvents.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance27.BackColor = System.Drawing.SystemColors.Window;
            appearance27.BorderColor = System.Drawing.Color.Silver;
            this.ultraGridGpoEvents.DisplayLayout.Override.RowAppearance = appearance27;
            this.ultraGridGpoEvents.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance28.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraGridGpoEvents.DisplayLayout.Override.TemplateAddRowAppearance = appearance28;
            this.ultraGridGpoEvents.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGridGpoEvents.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGridGpoEvents.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGridGpoEvents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGridGpoEvents.Location = new System.Drawing.Point(0, 0);
            this.ultraGridGpoEvents.Name = "ultraGridGpoEvents";
            this.ultraGridGpoEvents.Size = new System.Drawing.Size(767, 352);
            this.ultraGridGpoEvents.TabIndex = 0;
            this.ultraGridGpoEvents.Text = "ultraGrid1";
            this.ultraGridGpoEvents.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGridGpoEvents_InitializeLayout);
            this.ultraGridGpoEvents.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ultraGridGpoEvents_DoubleClickRow);
            // 
            // ultraDataSourceGpoEvents
            // 
            this.ultraDataSourceGpoEvents.Band.Columns.AddRange(new object[] {
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8});
            // 
            // GpoEventsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GpoOfflineRepositoryControl_Fill_Panel);
            this.Name = "GpoEventsControl";
            this.Size = new System.Drawing.Size(767, 352);
            this.GpoOfflineRepositoryControl_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridGpoEvents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSourceGpoEvents)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
