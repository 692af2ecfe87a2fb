using System;
using System.Windows.Forms;
using System.Xml.XPath;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;
using System.Data;
using SolneLio.Active_Administrator.Common;

namespace SolneLio.Active_Administrator.Health_Monitoring.UI
{
	public partial class HealthMonitoringScheduleTasksControl : UserControl
	{
        public System.Data.DataSet _dataSet;
        private FrameworkManager _frameworkManager;
        private HealthMonitoringManager _healthMonitoringManager;
		private Selected _selected;
        private ValueList _schedules;

        public HealthMonitoringScheduleTasksControl()
        {
            InitializeComponent();

            ultraGrid1.DataSource = InitDataSource();

            ultraGrid1.AllowDrop = true;
            UltraGridLayout layout = ultraGrid1.DisplayLayout;
            layout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.MultiBand;

            // Register the control with the framework
            _frameworkManager = FrameworkManager.Instance;
            _healthMonitoringManager = HealthMonitoringManager.Instance;

            if (_frameworkManager != null)
                _frameworkManager.RegisterControl("HEALTH_SCHEDULER", this);
        }

        private System.Data.DataSet InitDataSource()
        {
            System.Data.DataSet ds = new System.Data.DataSet();

            System.Data.DataTable testTable = new System.Data.DataTable("Tests");
            testTable.Columns.Add("TestID", typeof(int));
            DataColumn icon = testTable.Columns.Add("Icon", typeof(System.Drawing.Bitmap));
            icon.Caption = "";
            testTable.Columns.Add("Test Description", typeof(string));
            testTable.Columns.Add("Schedule", typeof(Schedule));
            testTable.Columns.Add("Next Execution", typeof(DateTime));
            testTable.Columns.Add("Notify", typeof(HealthMonitoringNotificationList));
            testTable.Columns.Add("Status", typeof(bool));

            System.Data.DataTable taskTable = new System.Data.DataTable("Tasks");
            taskTable.Columns.Add("TestID", typeof(int));
            taskTable.Columns.Add("Task", typeof(string));
            taskTable.Columns.Add("Target", typeof(string));
            taskTable.Columns.Add("Notification Rules", typeof(HealthMonitoringNotificationRules));
            taskTable.Columns.Add("Health Monitoring Params", typeof(HealthMonitoringParams));

            ds.Tables.Add(testTable);
            ds.Tables.Add(taskTable);
           
            ds.Relations.Add("Tasks", ds.Tables["Tests"].Columns["TestID"], ds.Tables["Tasks"].Columns["TestID"]);

            _dataSet = ds;
            return _dataSet;
        }

        private void ultraGrid1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Override.AllowColMoving = AllowColMoving.WithinBand;
            e.Layout.Bands[1].CardView = true;
            e.Layout.ViewStyleBand = ViewStyleBand.Vertical;
            e.Layout.Override.SelectTypeRow = SelectType.Single;

            e.Layout.Bands[0].Columns["Status"].ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.OnMouseEnter;
            e.Layout.Bands[0].Columns["Schedule"].ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.OnMouseEnter;
            e.Layout.Bands[0].Columns["Notify"].ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.OnMouseEnter;
            e.Layout.Bands[1].Columns["Notification Rules"].ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.OnMouseEnter;

            e.Layout.Bands[0].Columns["Status"].ValueList = GetStatusValueList();
            e.Layout.Bands[0].Columns["Schedule"].ValueList = GetScheduleValueList();
            e.Layout.Bands[0].Columns["Notify"].ValueList = GetNotifyValueList();
            e.Layout.Bands[1].Columns["Notification Rules"].ValueList = GetRulesValueList();

            e.Layout.Bands[0].Columns["Icon"].Width = 30;
            e.Layout.Bands[0].Columns["Status"].Width = 150;
            e.Layout.Bands[0].Columns["Test Description"].Width = 350;
            e.Layout.Bands[0].Columns["Schedule"].Width = 150;
            e.Layout.Bands[0].Columns["Notify"].Width = 150;
            e.Layout.Bands[1].Columns["Notification Rules"].Width = 150;

            e.Layout.Bands[0].Columns["TestID"].Hidden = true;
            e.Layout.Bands[1].Columns["Health Monitoring Params"].Hidden = true;
            e.Layout.Bands[1].Columns["TestID"].Hidden = true;

            e.Layout.Override.RowSelectors = DefaultableBoolean.True;
            e.Layout.Override.RowSelectorHeaderStyle = RowSelectorHeaderStyle.ColumnChooserButton;
        }

        private ValueList GetStatusValueList()
        {
            ValueList valueList = new ValueList();

            valueList.ValueListItems.Add(true, "Enabled");
            valueList.ValueListItems.Add(false, "Disabled");

            return valueList;
        }

        private ValueList GetScheduleValueList()
        {
            ValueList valueList = new ValueList();
            ValueListItem item = new ValueListItem();

            Schedule monthly = new Schedule(new System.TimeSpan(30, 0, 0, 0), "Month");
            item = valueList.ValueListItems.Add(monthly, monthly.ToString());
            item.Tag = monthly;

            Schedule weekly = new Schedule(new System.TimeSpan(7, 0, 0, 0), "Week");
            item = valueList.ValueListItems.Add(weekly, weekly.ToString());
            item.Tag = weekly;

            Schedule daily = new Schedule(new System.TimeSpan(1, 0, 0, 0), "Day");
            item = valueList.ValueListItems.Add(daily, daily.ToString());
            item.Tag = daily;

            Schedule hourly = new Schedule(new System.TimeSpan(0, 1, 0, 0), "Hour");
            item = valueList.ValueListItems.Add(hourly, hourly.ToString());
            item.Tag = hourly;

            Schedule minute = new Schedule(new System.TimeSpan(0, 0, 1, 0), "Minute");
            item = valueList.ValueListItems.Add(minute, minute.ToString());
            item.Tag = minute;

            Schedule second = new Schedule(new System.TimeSpan(0, 0, 0, 1), "Second");
            item = valueList.ValueListItems.Add(second, second.ToString());
            item.Tag = second;


            _schedules = valueList;
            return _schedules;
        }

        private ValueList GetRulesValueList()
        {
            ValueList valueList = new ValueList();
            ValueListItem item = new ValueListItem();

            HealthMonitoringNotificationRules rule1 = new HealthMonitoringNotificationRules("Fails one time", 1, 1);
            item = valueList.ValueListItems.Add(rule1, rule1.ToString());
            item.Tag = rule1;

            HealthMonitoringNotificationRules rule2 = new HealthMonitoringNotificationRules("5 second slowdown", 300, 1);
            item = valueList.ValueListItems.Add(rule2, rule2.ToString());
            item.Tag = rule2;

            return valueList;
        }

        private ValueList GetNotifyValueList()
        {
            ValueList valueList = new ValueList();
            ValueListItem item = new ValueListItem();

            HealthMonitoringNotificationList n1 = new HealthMonitoringNotificationList("Administrators");
            n1.Add("psample@mail.example");
            item = valueList.ValueListItems.Add(n1, n1.ToString());
            item.Tag = n1;

            HealthMonitoringNotificationList n2 = new HealthMonitoringNotificationList("Administrators");
            n2.Add("psample@mail.example");
            item = valueList.ValueListItems.Add(n2, n2.ToString());
            item.Tag = n2;

            HealthMonitoringNotificationList n3 = new HealthMonitoringNotificationList("Pat Sample");
            n3.Add("psample@mail.example");
            item = valueList.ValueListItems.Add(n3, n3.ToString());
            item.Tag = n3;

            return valueList;
        }

        private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            _selected = ultraGrid1.Selected;
            if (_selected == null) { return; }  // Verify selection

            switch (e.Tool.CaptionResolved)
            {
                case "New":   new Scheduler_NewGridRow().Execute(); break;
                case "Remove":    new Scheduler_RemoveGridRow().Execute(); break;
                case "Collapse All":    CollapseAll(); break;
                case "Run Test":    new Scheduler_StartTest().Execute(); break;
                case "Stop Test": new Scheduler_StopTest().Execute(); break;
               default: break;
            }
        }

        private void ultraGrid1_DragOver(object sender, DragEventArgs e)
        {
            // Get selected object from the tree and determine what effect is permitted.
            Infragistics.Win.UltraWinTree.SelectedNodesCollection selectedNodes =
                (Infragistics.Win.UltraWinTree.SelectedNodesCollection)e.Data.GetData(typeof(Infragistics.Win.UltraWinTree.SelectedNodesCollection));
            if (selectedNodes == null || selectedNodes.Count == 0) { return; }
            selectedNodes = selectedNodes.Clone() as Infragistics.Win.UltraWinTree.SelectedNodesCollection;

            // Use HealthMonitoringParams as the common link in the drag/drop operation
            HealthMonitoringParams healthParams = selectedNodes[0].Tag as HealthMonitoringParams;
            if (healthParams != null)
            {
                e.Effect = healthParams.DragDropEffects;
            }
        }

        private void ultraGrid1_DragDrop(object sender, DragEventArgs e)
        {
            // Add the dropped object as a task of the active test.
            Infragistics.Win.UltraWinTree.SelectedNodesCollection selectedNodes =
                (Infragistics.Win.UltraWinTree.SelectedNodesCollection)e.Data.GetData(typeof(Infragistics.Win.UltraWinTree.SelectedNodesCollection));
            selectedNodes = selectedNodes.Clone() as Infragistics.Win.UltraWinTree.SelectedNodesCollection;

            // Use HealthMonitoringParams as the common link in the drag/drop operation
            HealthMonitoringParams healthParams = selectedNodes[0].Tag as HealthMonitoringParams;
            UltraGridRow row = ultraGrid1.ActiveRow;
            if (row == null) { return; }
            int TestId = (int) row.Cells["TestID"].Value;
            DataTable table =   _dataSet.Tables["Tasks"];

            table.Rows.Add(new object[] { TestId, healthParams.Name, "",  null, healthParams});

            
            // Synch the objects with the monitoring manager
            new Scheduler_SyncObjects(row).Execute();

            // Set the view
            row.ExpandAll();
        }

        private void CollapseAll()
        {
            ultraGrid1.Rows.CollapseAll(true);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            new Scheduler_DoTimerTick().Execute();
        }

        private void ultraGrid1_CellChange(object sender, CellEventArgs e)
        {

        }

        private void ultraGrid1_AfterRowUpdate(object sender, RowEventArgs e)
        {

        }

        private void ultraGrid1_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // Synch active object with the monitoring manager
            if (e.Cell.Row.Band.Key == "Tests")
                new Scheduler_SyncObjects(e.Cell.Row).Execute();
            else if (e.Cell.Row.Band.Key == "Tasks")
                new Scheduler_SyncObjects(e.Cell.Row.ParentRow).Execute();
        }
	}
}
