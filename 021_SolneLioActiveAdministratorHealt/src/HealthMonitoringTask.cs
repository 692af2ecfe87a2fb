/*
 * Runs one monitor method found by reflection and keeps its latest HealthMonitoringResults. The
 * DataRow constructor reads the task's parameters, notification rules and target. On its first
 * call, Execute loads the assembly, resolves the class and creates one instance. It caches all
 * three, so later calls reuse the same object and any state that object keeps between samples. Any
 * failure becomes an Error result rather than being thrown.
 */
using System;
using System.Reflection;
using System.Data;

namespace SolneLio.Active_Administrator.Health_Monitoring
{
	public class HealthMonitoringTask
	{
		private const string HEALTH_MONITORING_NAMESPACE = "SolneLio.Active_Administrator.Health_Monitoring";

		private int _parentID;
		private string _name;
		private string _target;
		private HealthMonitoringNotificationRules _rules;
		private HealthMonitoringParams _healthParams;

		private Assembly _assembly;
		private object _hmInstance;
		private Type _hmType;
		private Exception _ex;
		private SolneLio.Active_Administrator.Common.EventType _resultEventType;
		private HealthMonitoringResults _results;

		public HealthMonitoringTask() { }

		public HealthMonitoringTask(DataRow row)
		{
		_parentID = (int) row["TestID"];
		_name = (string) row["Task"];
		_healthParams = (HealthMonitoringParams) row["Health Monitoring Params"];

		// A DBNull rules cell becomes null and a DBNull target becomes an empty string, so Target
		// is not null for row-built tasks.
		if (row["Notification Rules"] is System.DBNull)
				_rules = null;
		else
				_rules = (HealthMonitoringNotificationRules) row["Notification Rules"];

		if (row["Target"] is System.DBNull)
				_target = "";
		else
				_target = (string) row["Target"];
		}

		public int ParentID
		{
			get { return _parentID; }
		}
		public string Target
		{
			get { return _target; }
		}

		public string Name
		{
			get { return _name; }
		}

		public SolneLio.Active_Administrator.Common.EventType ResultEventType
		{
			get { return _resultEventType; }
		}

		public HealthMonitoringNotificationRules Rules
		{
			get { return _rules; }
		}

		public HealthMonitoringParams HealthParams
		{
			get { return _healthParams; }
		}

		public HealthMonitoringResults Results
		{
			get { return _results; }
		}

		public void Execute()
		{
			InvokeMethodUsingReflection();
		}

		private void InvokeMethodUsingReflection()
		{
			try
			{
				// Each cache is filled only on success, so after a failed load or a type that is
				// not found, the next Execute tries again.
				if (_assembly == null)
					_assembly = Assembly.LoadFrom(_healthParams.DllToLoad);
				if (_hmType == null)
					_hmType = _assembly.GetType(HEALTH_MONITORING_NAMESPACE + "." + _healthParams.ClassType);
				if (_hmInstance == null)
					_hmInstance = Activator.CreateInstance(_hmType);

				// The invoked method's return value must be a HealthMonitoringResults. A null
				// return makes the next line throw, which the catch turns into Error.
				_results = (HealthMonitoringResults)_hmType.InvokeMember(
				_healthParams.UpdateMethod,
				BindingFlags.InvokeMethod,
				null,
				_hmInstance,
				new object[] { _healthParams, _target });

				_resultEventType = _results.ResultEventType;
			}
			catch (Exception ex)
			{
				// A run that fails to load or call its monitor counts as an error, not as the
				// previous result.
				_ex = ex;
				_results = new HealthMonitoringResults();
				_results.ResultEventType = _resultEventType = SolneLio.Active_Administrator.Common.EventType.Error;
				_results.Exception = ex;
			}
		}
	}
}
