/*
 * Shows Resultant Set of Policy rows for group policy objects in a four-column grid and routes
 * grid, toolbar and popup-menu events to action objects. The constructor builds the designer
 * layout, then registers the control with the framework manager and hands it the toolbar manager.
 * Load resets the report combo and configures toolbar state, and every grid selection change
 * configures it again. Tool clicks dispatch on the tool key, but the Run Report button dispatches
 * on the visible text of the Report Selector combo. No rows are added here; Clear empties the data
 * source.
 */
namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using SolneLio.Active_Administrator.Common;
    using SolneLio.Active_Administrator.Common.UI.Controls;
    using SolneLio.Active_Administrator.Group_Policy;
    using SolneLio.Active_Administrator.Common.UI.ControlExtensions;

    public class GpoRsopControl : UserControl
    {
        #region Member Variables

            private GroupPolicyManager _gpManager;
            private FrameworkManager _frameworkManager;
            private System.Windows.Forms.Panel GpoOfflineRepositoryControl_Fill_Panel;
            private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _GpoOfflineRepositoryControl_Toolbars_Dock_Area_Left;
            private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _GpoOfflineRepositoryControl_Toolbars_Dock_Area_Right;
            private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _GpoOfflineRepositoryControl_Toolbars_Dock_Area_Top;
            private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _GpoOfflineRepositoryControl_Toolbars_Dock_Area_Bottom;
            /// <summary>
            /// Bound to ultraDataSourceRSoP in InitializeComponent, with data columns Column 0 to
            /// Column 3 captioned GPO Name, Applies to Computer, Applies to User and Linked To;
            /// Column 2 starts with an ascending sort indicator.
            /// </summary>
            public AAGrid ultraRSoPGrid;
            public Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSourceRSoP;
            /// <summary>
            /// Owns both tool instances of each key: those on the RSoP toolbar and those in the
            /// RsopPopup menu, which is the grid's context menu.
            /// </summary>
            internal Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;

            /// <summary> 
            /// Required designer variable.
            /// </summary>
            private System.ComponentModel.IContainer components = null;
       
        #endregion Member Variables

        #region Constructors and Destructors         

            public GpoRsopControl()
            {
                // Taken before InitializeComponent; no other member shown here reads it.
                _gpManager = GroupPolicyManager.Instance;

                // This call is required by the Windows.Forms Designer.
                InitializeComponent();
                // Fetched after InitializeComponent because the registration below passes
                // ultraToolbarsManager1, which exists only once the designer code has run.
                _frameworkManager = FrameworkManager.Instance;

                // When the instance is null the control is neither registered nor given framework
                // toolbar setup, but it is still built.
                if (_frameworkManager != null)
                {
                    // Registered under this fixed key.
                    _frameworkManager.RegisterControl("GPO_BY_CONTAINER_RSOP", this);
                    _frameworkManager.InitializeToolbar(ultraToolbarsManager1);
                }
            }

        #endregion Constructors and Destructors

        #region UI Event Handling

            /// <summary>
            /// Raised once by WinForms when the control is first loaded.
            /// </summary>
            private void GpoRsopControl_Load(object sender, System.EventArgs e)
            {
                // execute action, only if not in design mode
                if (!_frameworkManager.IsDesignMode())
                {
                    //action
                    InitializeReportSelector();
                    // Runs after the combo reset so toolbar state is computed with "<Select
                    // Report>" showing.
                    GpoByContainer_ConfigureRsopToolbarsAction action = new GpoByContainer_ConfigureRsopToolbarsAction();
                    action.Execute();
                }
            }

            public void Clear()
            {
                // Rows are removed from the data source, not the grid; the refresh then repaints
                // the bound grid without them.
                ultraDataSourceRSoP.Rows.Clear();
                ultraRSoPGrid.Refresh();
            }

            #region Grid

                private void ultraRSoPGrid_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
                {
                    // Asks for single-row selection and external single-column sorting; the
                    // designer code sets HeaderClickAction.SortMulti on the same layout's
                    // Override.
                    ultraRSoPGrid.SetDefaultLayout(Infragistics.Win.UltraWinGrid.SelectType.Single, Infragistics.Win.UltraWinGrid.HeaderClickAction.ExternalSortSingle);
                }

                private void ultraRSoPGrid_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
                {
                    // Receives the raw sender and mouse arguments, so it sees every button press
                    // on the grid, not only right clicks.
                    RightClick_AutoActivateAction action = new RightClick_AutoActivateAction(sender, e);
                    action.Execute();
                }

                private void ultraRSoPGrid_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
                {
                    // Same action Load runs, so toolbar state is recomputed on each selection
                    // change.
                    GpoByContainer_ConfigureRsopToolbarsAction action = new GpoByContainer_ConfigureRsopToolbarsAction();
                    action.Execute();
                }

            #endregion Grid

            #region Framework

                private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
                {
                    // Toolbar and popup tools with the same key share one case, so "Edit" behaves
                    // the same from either place; keys with no case, such as the combo or the
                    // popup menus, do nothing here.
                    switch (e.Tool.Key)
                    {
                        case "Edit":
                            GpoByContainer_EditGpoAction editGPOaction = new GpoByContainer_EditGpoAction(true);
                            editGPOaction.Execute();
                            break;
                        case "Explore":
                            GpoByContainer_ExploreAction exploreAction = new GpoByContainer_ExploreAction(true);
                            exploreAction.Execute();
                            break;
                        case "Properties":
                            GpoByContainer_GpoPropertiesAction action = new GpoByContainer_GpoPropertiesAction(true);
                            action.Execute();
                            break;
                        case "Container Properties":
                            GpoByContainer_ContainerPropertiesAction openContainerProperties = new GpoByContainer_ContainerPropertiesAction(TabsEnum.EnhancedSettings);
                            openContainerProperties.Execute();
                            break;
                        // Runs whichever report the combo names, not a fixed one.
                        case "Run Report":
                            DoRunReport();
                            break;
                        // These three popup report keys run the same actions that DoRunReport
                        // picks for the matching combo entries.
                        case "GPOSettings":
                            GpoByContainer_ReportGPOSettingsAction reportSettingsAction = new GpoByContainer_ReportGPOSettingsAction(true);
                            reportSettingsAction.Execute();
                            break;
                        case "GPORegistryKeys":
                            GpoByContainer_ReportGPOAffectedRegistryKeysAction reportRegKeysAction = new GpoByContainer_ReportGPOAffectedRegistryKeysAction(true);
                            reportRegKeysAction.Execute();
                            break;
                        case "GPOModelingSettings":
                            GpoByContainer_ReportRSoPSettingsAction reportModeling = new GpoByContainer_ReportRSoPSettingsAction();
                            reportModeling.Execute();
                            break;
                    }

                }

                private void ultraToolbarsManager1_ToolValueChanged(object sender, Infragistics.Win.UltraWinToolbars.ToolEventArgs e)
                {
                    // Only the report combo's value changes reach the Run Report state update;
                    // other tools are ignored.
                    if (e.Tool.Key == "Report Selector")
                    {
                        ultraToolbarsManager1.UpdateRunReportToolState();
                    }
                }

                private void DoRunReport()
                {
                    Infragistics.Win.UltraWinToolbars.ComboBoxTool reportCombo = (Infragistics.Win.UltraWinToolbars.ComboBoxTool)ultraToolbarsManager1.Tools["Report Selector"];
                    // Matches the combo's display text exactly against the value list's
                    // DisplayText strings; for example, picking the second entry yields "Selected
                    // GPO Settings" and runs the settings report. Text matching no case does
                    // nothing.
                    switch (reportCombo.Text)
                    {
                        case "Selected GPO Settings":
                            GpoByContainer_ReportGPOSettingsAction reportSettingsAction = new GpoByContainer_ReportGPOSettingsAction(true);
                            reportSettingsAction.Execute();
                            break;
                        case "Selected GPO Affected Registry Keys":
                            GpoByContainer_ReportGPOAffectedRegistryKeysAction reportRegKeysAction = new GpoByContainer_ReportGPOAffectedRegistryKeysAction(true);
                            reportRegKeysAction.Execute();
                            break;
                        case "GPO Modeling Results - All Settings":
                            GpoByContainer_ReportRSoPSettingsAction reportModeling = new GpoByContainer_ReportRSoPSettingsAction();
                            reportModeling.Execute();
                            break;
                        // The first value-list entry is a placeholder, so running with it shows a
                        // prompt instead of a report.
                        case "<Select Report>":
                            MessageBox.Show("Please select a report to run", "Selection Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                            break;
                    }
                }

                private void InitializeReportSelector()
                {
                    Infragistics.Win.UltraWinToolbars.ComboBoxTool reportCombo = (Infragistics.Win.UltraWinToolbars.ComboBoxTool)ultraToolbarsManager1.Tools["Report Selector"];
                    // Index 0 is the "<Select Report>" item, so each load starts from the
                    // placeholder and Run Report only prompts until a real report is chosen.
                    reportCombo.SelectedIndex = 0;
                }

            #endregion Framework

        #endregion UI Event Handling

        #region Component Designer generated code
            /// <summary> 
            /// Clean up any resources being used.
            /// </summary>
            protected override void Dispose( bool disposing )
            {
                // Managed components in the container are released only on an explicit Dispose,
                // not from a finalizer.
                if( disposing )
                {
                    if (components != null) 
                        components.Dispose();
                }
                // Always called so the base UserControl releases its own handle and child
                // controls, whichever way disposal happens.
                base.Dispose( disposing );
            }

            #region Designer generated code

            /// <summary> 
            /// Required method for Designer support - do not modify 
            /// the contents of this method with the code editor.
            /// </summary>
            private void InitializeComponent()
            {
                this.components = new System.ComponentModel.Container();
                Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
                Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Column 0");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Column 1");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Column 2", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Column 3");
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
                Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
                Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Column 0");
                Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Column 1");
                Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Column 2");
                Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Column 3");
                Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("UltraToolbar1");
                Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Edit");
                Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Properties");
                Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Explore");
                Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Container Properties");
                Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool2 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("Report Selector");
                Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Run Report");
                Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Edit");
                Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Properties");
                Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool1 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("Report Selector");
                Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(0);
                Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
                Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
                Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
                Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
                Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Run Report");
                Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Explore");
                Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Container Properties");
                Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("RsopPopup");
                Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("PopupReports");
                Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Edit");
                Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Explore");
                Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Properties");
                Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Container Properties");
                Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("PopupReports");
                Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GPOSettings");
                Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GPORegistryKeys");
                Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GPOModelingSettings");
                Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GPOSettings");
                Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GPORegistryKeys");
                Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GPOModelingSettings");
                Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
                this.GpoOfflineRepositoryControl_Fill_Panel = new System.Windows.Forms.Panel();
                this.ultraRSoPGrid = new SolneLio.Active_Administrator.Common.UI.Controls.AAGrid();
                this.ultraDataSourceRSoP = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
                this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
                this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
                this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
                this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
                this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
                this.GpoOfflineRepositoryControl_Fill_Panel.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.ultraRSoPGrid)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.ultraDataSourceRSoP)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
                this.SuspendLayout();
                // 
                // GpoOfflineRepositoryControl_Fill_Panel
                // 
                this.GpoOfflineRepositoryControl_Fill_Panel.Controls.Add(this.ultraRSoPGrid);
                this.GpoOfflineRepositoryControl_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
                this.GpoOfflineRepositoryControl_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
                this.GpoOfflineRepositoryControl_Fill_Panel.Location = new System.Drawing.Point(0, 23);
                this.GpoOfflineRepositoryControl_Fill_Panel.Name = "GpoOfflineRepositoryControl_Fill_Panel";
                this.GpoOfflineRepositoryControl_Fill_Panel.Size = new System.Drawing.Size(673, 329);
                this.GpoOfflineRepositoryControl_Fill_Panel.TabIndex = 0;
                // 
                // ultraRSoPGrid
                // 
                this.ultraToolbarsManager1.SetContextMenuUltra(this.ultraRSoPGrid, "RsopPopup");
                this.ultraRSoPGrid.DataSource = this.ultraDataSourceRSoP;
                appearance2.BackColor = System.Drawing.SystemColors.Window;
                appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
                this.ultraRSoPGrid.DisplayLayout.Appearance = appearance2;
                ultraGridColumn1.Header.Caption = "GPO Name:";
                ultraGridColumn1.Header.VisiblePosition = 0;
                ultraGridColumn1.Width = 291;
                ultraGridColumn2.Header.Caption = "Applies to Computer:";
                ultraGridColumn2.Header.VisiblePosition = 1;
                ultraGridColumn2.Width = 134;
                ultraGridColumn3.Header.Caption = "Applies to User:";
                ultraGridColumn3.Header.VisiblePosition = 2;
                ultraGridColumn3.Width = 128;
                ultraGridColumn4.Header.Caption = "Linked To:";
                ultraGridColumn4.Header.VisiblePosition = 3;
                ultraGridColumn4.Width = 115;
                ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4});
                this.ultraRSoPGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
                this.ultraRSoPGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
                this.ultraRSoPGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
                appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
                appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
                appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
                appearance3.BorderColor = System.Drawing.SystemColors.Window;
                this.ultraRSoPGrid.DisplayLayout.GroupByBox.Appearance = appearance3;
                appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
                this.ultraRSoPGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
                this.ultraRSoPGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
                this.ultraRSoPGrid.DisplayLayout.GroupByBox.Hidden = true;
                appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
                appearance5.BackColor2 = System.Drawing.SystemColors.Control;
                appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
                appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
                this.ultraRSoPGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
                this.ultraRSoPGrid.DisplayLayout.MaxColScrollRegions = 1;
                this.ultraRSoPGrid.DisplayLayout.MaxRowScrollRegions = 1;
                appearance6.BackColor = System.Drawing.SystemColors.Window;
                appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
                this.ultraRSoPGrid.DisplayLayout.Override.ActiveCellAppearance = appearance6;
                appearance7.BackColor = System.Drawing.SystemColors.Highlight;
                appearance7.ForeColor = System.Drawing.SystemColors.HighlightText;
                this.ultraRSoPGrid.DisplayLayout.Override.ActiveRowAppearance = appearance7;
                this.ultraRSoPGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
                this.ultraRSoPGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
                appearance8.BackColor = System.Drawing.SystemColors.Window;
                this.ultraRSoPGrid.DisplayLayout.Override.CardAreaAppearance = appearance8;
                appearance9.BorderColor = System.Drawing.Color.Silver;
                appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
                this.ultraRSoPGrid.DisplayLayout.Override.CellAppearance = appearance9;
                this.ultraRSoPGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
                this.ultraRSoPGrid.DisplayLayout.Override.CellPadding = 0;
                appearance10.BackColor = System.Drawing.SystemColors.Control;
                appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
                appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
                appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
                appearance10.BorderColor = System.Drawing.SystemColors.Window;
                this.ultraRSoPGrid.DisplayLayout.Override.GroupByRowAppearance = appearance10;
                appearance11.TextHAlignAsString = "Left";
                this.ultraRSoPGrid.DisplayLayout.Override.HeaderAppearance = appearance11;
                this.ultraRSoPGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
                this.ultraRSoPGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
                appearance12.BackColor = System.Drawing.SystemColors.Window;
                appearance12.BorderColor = System.Drawing.Color.Silver;
                this.ultraRSoPGrid.DisplayLayout.Override.RowAppearance = appearance12;
                this.ultraRSoPGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
                appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
                this.ultraRSoPGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
                this.ultraRSoPGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
                this.ultraRSoPGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
                this.ultraRSoPGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
                this.ultraRSoPGrid.Dock = System.Windows.Forms.DockStyle.Fill;
                this.ultraRSoPGrid.Location = new System.Drawing.Point(0, 0);
                this.ultraRSoPGrid.Name = "ultraRSoPGrid";
                this.ultraRSoPGrid.Size = new System.Drawing.Size(673, 329);
                this.ultraRSoPGrid.TabIndex = 0;
                this.ultraRSoPGrid.Text = "ultraGrid1";
                this.ultraRSoPGrid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraRSoPGrid_MouseDown);
                this.ultraRSoPGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraRSoPGrid_InitializeLayout);
                this.ultraRSoPGrid.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ultraRSoPGrid_AfterSelectChange);
                // 
                // ultraDataSourceRSoP
                // 
                this.ultraDataSourceRSoP.Band.Columns.AddRange(new object[] {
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
                this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 329);
                this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
                // 
                // ultraToolbarsManager1
                // 
                this.ultraToolbarsManager1.DesignerFlags = 1;
                this.ultraToolbarsManager1.DockWithinContainer = this;
                this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
                ultraToolbar1.DockedColumn = 0;
                ultraToolbar1.DockedRow = 0;
                buttonTool6.InstanceProps.IsFirstInGroup = true;
                buttonTool7.InstanceProps.IsFirstInGroup = true;
                comboBoxTool2.InstanceProps.IsFirstInGroup = true;
                comboBoxTool2.InstanceProps.Width = 243;
                ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool6,
            buttonTool9,
            buttonTool7,
            buttonTool10,
            comboBoxTool2,
            buttonTool11});
                ultraToolbar1.Text = "RSoP Toolbar";
                this.ultraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
                this.ultraToolbarsManager1.ToolbarSettings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
                appearance15.Image = Resource1.data_edit;
                buttonTool1.SharedProps.AppearancesSmall.Appearance = appearance15;
                buttonTool1.SharedProps.Caption = "Edit";
                buttonTool1.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
                buttonTool1.SharedProps.ToolTipText = "Edit the selected GPO";
                appearance16.Image = Resource1.data_information1;
                buttonTool2.SharedProps.AppearancesSmall.Appearance = appearance16;
                buttonTool2.SharedProps.Caption = "Properties";
                buttonTool2.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
                buttonTool2.SharedProps.ToolTipText = "Show properties of the selected GPO";
                comboBoxTool1.SharedProps.Caption = "Reports";
                comboBoxTool1.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
                comboBoxTool1.SharedProps.Spring = true;
                comboBoxTool1.Text = "<Select Report>";
                valueListItem1.DataValue = "ValueListItem0";
                valueListItem1.DisplayText = "<Select Report>";
                valueListItem2.DataValue = "ValueListItem1";
                valueListItem2.DisplayText = "Selected GPO Settings";
                valueListItem3.DataValue = "ValueListItem2";
                valueListItem3.DisplayText = "Selected GPO Affected Registry Keys";
                valueListItem4.DataValue = "ValueListItem3";
                valueListItem4.DisplayText = "GPO Modeling Results - All Settings";
                valueList1.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4});
                comboBoxTool1.ValueList = valueList1;
                appearance17.Image = Resource1.document_into;
                buttonTool3.SharedProps.AppearancesSmall.Appearance = appearance17;
                buttonTool3.SharedProps.Caption = "Run Report";
                appearance18.Image = Resource1.data_find;
                buttonTool4.SharedProps.AppearancesSmall.Appearance = appearance18;
                buttonTool4.SharedProps.Caption = "Explore";
                buttonTool4.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
                buttonTool4.SharedProps.ToolTipText = "Open Windows Explorer to the selected GPO";
                appearance19.Image = Resource1.box_preferences;
                buttonTool5.SharedProps.AppearancesSmall.Appearance = appearance19;
                buttonTool5.SharedProps.Caption = "Container Properties";
                buttonTool5.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
                buttonTool5.SharedProps.ToolTipText = "Show properties of the selected container object";
                popupMenuTool1.SharedProps.Caption = "RsopPopup";
                buttonTool13.InstanceProps.Caption = "Edit GPO";
                buttonTool18.InstanceProps.Caption = "Explore GPO";
                buttonTool14.InstanceProps.Caption = "GPO Properties";
                buttonTool14.InstanceProps.IsFirstInGroup = true;
                buttonTool16.InstanceProps.Caption = "Linked Container Properties";
                buttonTool16.InstanceProps.IsFirstInGroup = true;
                popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool2,
            buttonTool13,
            buttonTool18,
            buttonTool14,
            buttonTool16});
                popupMenuTool3.SharedProps.Caption = "Reports";
                popupMenuTool3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool17,
            buttonTool19,
            buttonTool20});
                appearance20.Image = Resource1.document_into;
                buttonTool21.SharedProps.AppearancesSmall.Appearance = appearance20;
                buttonTool21.SharedProps.Caption = "Selected GPO Settings...";
                appearance21.Image = Resource1.document_into;
                buttonTool22.SharedProps.AppearancesSmall.Appearance = appearance21;
                buttonTool22.SharedProps.Caption = "Selected GPO Affected Registry Keys...";
                appearance22.Image = Resource1.document_into;
                buttonTool23.SharedProps.AppearancesSmall.Appearance = appearance22;
                buttonTool23.SharedProps.Caption = "GPO Modeling Results - All Settings...";
                this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            comboBoxTool1,
            buttonTool3,
            buttonTool4,
            buttonTool5,
            popupMenuTool1,
            popupMenuTool3,
            buttonTool21,
            buttonTool22,
            buttonTool23});
                this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
                this.ultraToolbarsManager1.ToolValueChanged += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(this.ultraToolbarsManager1_ToolValueChanged);
                // 
                // _GpoOfflineRepositoryControl_Toolbars_Dock_Area_Right
                // 
                this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
                this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
                this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
                this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
                this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(673, 23);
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
                this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(673, 23);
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
                this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(673, 0);
                this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
                // 
                // GpoRsopControl
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.Controls.Add(this.GpoOfflineRepositoryControl_Fill_Panel);
                this.Controls.Add(this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Left);
                this.Controls.Add(this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Right);
                this.Controls.Add(this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Top);
                this.Controls.Add(this._GpoOfflineRepositoryControl_Toolbars_Dock_Area_Bottom);
                this.Name = "GpoRsopControl";
                this.Size = new System.Drawing.Size(673, 352);
                this.Load += new System.EventHandler(this.GpoRsopControl_Load);
                this.GpoOfflineRepositoryControl_Fill_Panel.ResumeLayout(false);
                ((System.ComponentModel.ISupportInitialize)(this.ultraRSoPGrid)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.ultraDataSourceRSoP)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
                this.ResumeLayout(false);
            }
            #endregion Designer generated code        
        #endregion Component Designer generated code
    }
}
