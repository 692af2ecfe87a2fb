/*
 * Represents one scheduled test built from a DataRow and its child rows under the Tasks relation,
 * each child row becoming a HealthMonitoringTask. ExecuteTasks runs the tasks in list order and
 * appends each result to the shared details text. Passed then judges the latest results, and
 * UpdateIcon and UpdateNextTime write state back into the DataRow the test was built from.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace SolneLio.Active_Administrator.Health_Monitoring
{
  public class HealthMonitoringTest
  {
    private int _id;
    private string _description;
    private bool _status;
    private Schedule _schedule;
    private DateTime _nextTime;
    private HealthMonitoringNotificationList _notifyList;
    private List<HealthMonitoringTask> _tasks;
    private HealthMonitoringTestDetails _details;
    private DataRow _dataRow;
    private bool _wasRunManually;

    /// <summary>
    /// This constructor leaves the row and details null, so ExecuteTasks, UpdateIcon and
    /// UpdateNextTime need the DataRow constructor.
    /// </summary>
    public HealthMonitoringTest() { _tasks = new List<HealthMonitoringTask>(); }

    public HealthMonitoringTest(DataRow row)
    {
			_dataRow = row;
			_id = (int) row["TestID"];
			_description = (string) row["Test Description"];
			_schedule =  (Schedule) row["Schedule"];
			_status = (bool) row["Status"];
			_nextTime = (DateTime) row["Next Execution"];
			_notifyList = (HealthMonitoringNotificationList) row["Notify"];
			_tasks = new List<HealthMonitoringTask>();

			HealthMonitoringTask newTask;
			foreach (DataRow dr in row.GetChildRows("Tasks"))
			{
				newTask = new HealthMonitoringTask(dr);
				_tasks.Add(newTask);
			}
			// Created once per test, so the results appended by every ExecuteTasks run accumulate
			// in one body.
			_details = new HealthMonitoringTestDetails(_description);
    }

    public int ID
    {
      get { return _id; }
    }

    public string Description
    {
      get { return _description; }
    }

    public bool Status
    {
      get { return _status; }
    }

    public Schedule Schedule
    {
      get { return _schedule; }
    }

    public HealthMonitoringTestDetails Details
    {
      get { return _details; }
    }

    public DateTime NextTime
    {
      get { return _nextTime; }
      set { _nextTime = value; }
    }

    public bool IsEnabled()
    {
      return _status;
    }

    public bool Passed()
    {
      // True only when every task's latest event type is Default; a test with no tasks passes.
      foreach (HealthMonitoringTask task in _tasks)
      {
        if (task.ResultEventType != Common.EventType.Default)
          return false;
      }
      return true;
    }

    public List<HealthMonitoringTask> Tasks
    {
      get { return _tasks; }
    }

    public void ExecuteTasks()
    {
        foreach (HealthMonitoringTask task in _tasks)
        {
          task.Execute();
          _details.AppendTaskResults(task);
        }
    }

    public void UpdateIcon()
    {
			_dataRow.BeginEdit();
      if (Passed())
        _dataRow["Icon"] = Resource1.Green_LED;
      else
        _dataRow["Icon"] = Resource1.Red_LED;
      _dataRow.EndEdit();
    }

    /// <summary>
    /// Setting NextTime changes only the field; this method copies it into the row's Next Execution
    /// column.
    /// </summary>
    public void UpdateNextTime()
    {
			_dataRow.BeginEdit();
      _dataRow["Next Execution"] = _nextTime;
      _dataRow.EndEdit();
    }

  }
}
