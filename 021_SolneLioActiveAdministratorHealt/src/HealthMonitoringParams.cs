/*
 * A mutable settings bag describing one health monitor: which assembly, class and method to call,
 * chart and sampling options, and which performance counter to read. HealthMonitoringTask reads
 * DllToLoad, ClassType and UpdateMethod to reach the monitor by reflection. The chart monitors
 * size their sample window from SampleMax, and PerformanceHealthMonitors passes the three counter
 * fields to PerformanceCounter.
 */
using Infragistics.UltraChart.Shared.Styles;
using System.Windows.Forms;

namespace SolneLio.Active_Administrator.Health_Monitoring
{
  public class HealthMonitoringParams
  {
    private string _name;
    private string _title;
    /// <summary>
    /// Path given to Assembly.LoadFrom by HealthMonitoringTask.
    /// </summary>
    private string _dllToLoad;
    private string _initMethod;
    /// <summary>
    /// Name of the method HealthMonitoringTask invokes with the arguments (this object, target
    /// string); that method must return HealthMonitoringResults.
    /// </summary>
    private string _updateMethod;
    /// <summary>
    /// Short type name; HealthMonitoringTask prefixes it with the Health_Monitoring namespace and a
    /// dot before looking it up.
    /// </summary>
    private string _classType;
    private bool _monitorEnabled;
    private DragDropEffects _dragDropEffects;
    private Infragistics.UltraChart.Shared.Styles.ChartType _monitorChartType;
    private int _sampleRate;
    /// <summary>
    /// Column count of the sample table, so the number of points kept in the chart window.
    /// </summary>
    private int _sampleMax;
    private int _minValue;
    private int _maxValue;
    private AxisRangeType _rangeType;
    /// <summary>
    /// Category, counter and instance names, in that order, for the PerformanceCounter constructor.
    /// </summary>
    private string _counterObject;
    private string _counterName;
    private string _counterInstance;

    public HealthMonitoringParams() { }

    public string Name
    {
      get { return _name; }
      set { _name = value; }
    }

    public string Title
    {
      get { return _title; }
      set { _title = value; }
    }

    public string ClassType
    {
      get { return _classType; }
      set { _classType = value; }
    }

    public string DllToLoad
    {
      get { return _dllToLoad; }
      set { _dllToLoad = value; }
    }

    public string InitMethod
    {
      get { return _initMethod; }
      set { _initMethod = value; }
    }

    public string UpdateMethod
    {
      get { return _updateMethod; }
      set { _updateMethod = value; }
    }

    public string CounterObject
    {
      get { return _counterObject; }
      set { _counterObject = value; }
    }

    public string CounterName
    {
      get { return _counterName; }
      set { _counterName = value; }
    }

    public string CounterInstance
    {
      get { return _counterInstance; }
      set { _counterInstance = value; }
    }

		public Infragistics.UltraChart.Shared.Styles.ChartType MonitorChartType
    {
      get { return _monitorChartType; }
      set { _monitorChartType = value; }
    }

    public DragDropEffects DragDropEffects
    {
      get { return _dragDropEffects; }
      set { _dragDropEffects = value; }
    }


		public int SampleRate
    {
      get { return _sampleRate; }
      set { _sampleRate = value; }
    }

		public int SampleMax
    {
      get { return _sampleMax; }
      set { _sampleMax = value; }
    }

		public Infragistics.UltraChart.Shared.Styles.AxisRangeType RangeType
    {
      get { return _rangeType; }
      set { _rangeType = value; }
    }

		public int MinValue
    {
      get { return _minValue; }
      set { _minValue = value; }
    }

		public int MaxValue
    {
      get { return _maxValue; }
      set { _maxValue = value; }
    }

    public bool MonitorEnabled
    {
      get { return _monitorEnabled; }
      set { _monitorEnabled = value; }
    }
  }
}
