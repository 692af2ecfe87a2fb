using System;
using System.Collections.Generic;
using Infragistics.UltraChart.Core.Layers;
using Infragistics.UltraChart.Shared.Styles;
using System.Data;
using System.Windows.Forms;
using System.Diagnostics;

namespace SolneLio.Active_Administrator.Health_Monitoring
{
  /// <summary>
  /// Samples Windows performance counters into a fixed-width table for a line chart.
  /// </summary>
  public class PerformanceHealthMonitors : HealthMonitorBase
  {
    /// <summary>
    /// These samples are kept between calls on the same instance so a value can be computed from
    /// two readings.
    /// </summary>
    private CounterSample oldSample;
    private CounterSample newSample;

    /// <summary>
    /// Counter kept between calls to GetNextPerfCounter, so NextValue has a previous reading.
    /// </summary>
    private PerformanceCounter nextValueCounter;

    public PerformanceHealthMonitors()
    {
    }

    /// <summary>
    /// Initializes the table used for performance counters, plus intializes the chart attributes
    /// </summary>
    /// <param name="healthParams"></param>
    /// <param name="chart"></param>
    /// <returns></returns>
    public DataTable InitPerfCounters(HealthMonitoringParams healthParams, Infragistics.Win.UltraWinChart.UltraChart chart)
    {
      _ultraChart = chart;
      _ultraChart.ChartType = ChartType.LineChart;
      ChartInit(false, true);
      DataTable dataTable = DataTableInit(healthParams.SampleMax);
      return dataTable;
    }

    /// <summary>
    /// Initializes the table used for performance counters, no chart attributes are initailized
    /// </summary>
    /// <param name="healthParams"></param>
    /// <returns></returns>
    public DataTable InitPerfCounters(HealthMonitoringParams healthParams)
    {
      DataTable dataTable = DataTableInit(healthParams.SampleMax);
      return dataTable;
    }

    /// <summary>
    /// Computes the counter value from the previous and the next sample and adds it to the table
    /// </summary>
    /// <param name="healthParams"></param>
    /// <param name="dataTable"></param>
    /// <returns></returns>
    public DataTable CalculatePerfCounter(HealthMonitoringParams healthParams, DataTable dataTable)
    {
      try
      {
        // A new counter is opened on every call, so only the fields below carry state between
        // ticks.
        PerformanceCounter perfCounter = new PerformanceCounter(healthParams.CounterObject, healthParams.CounterName, healthParams.CounterInstance);
       
        // Moving the last sample to oldSample must come before reading the next one, or both would
        // hold the same reading.
        oldSample = newSample;
        newSample = perfCounter.NextSample();

        float eventValue = CounterSampleCalculator.ComputeCounterValue(oldSample, newSample);
       
        UpdateDataTable(dataTable, eventValue);
        return dataTable;
      }
      catch (Exception ex) 
      { 
        MessageBox.Show(ex.ToString()); 
        return dataTable; 
      }
    }

    /// <summary>
    /// Gets the next performance counter
    /// </summary>
    /// <param name="healthParams"></param>
    /// <param name="dataTable"></param>
    /// <returns></returns>
    public DataTable GetNextPerfCounter(HealthMonitoringParams healthParams, DataTable dataTable)
    {
      try
      {
        // Uses the counter's own NextValue instead of the sample fields, so this path does not
        // touch oldSample or newSample.
        if (nextValueCounter == null || nextValueCounter.CategoryName != healthParams.CounterObject || nextValueCounter.CounterName != healthParams.CounterName || nextValueCounter.InstanceName != healthParams.CounterInstance)
        {
          if (nextValueCounter != null)
            nextValueCounter.Dispose();
          nextValueCounter = new PerformanceCounter(healthParams.CounterObject, healthParams.CounterName, healthParams.CounterInstance);
        }
        PerformanceCounter perfCounter = nextValueCounter;
        float eventValue = perfCounter.NextValue();
       
        UpdateDataTable(dataTable, eventValue);
        return dataTable;
      }
      catch (Exception ex) 
      { 
        MessageBox.Show(ex.ToString()); 
        return dataTable; 
      }
    }

    /// <summary>
    /// Drops the oldest value and appends the newest. Example: [5,6,7] and 8 give [6,7,8].
    /// </summary>
    private void UpdateDataTable(DataTable dt, float value)
    {
      DataRow dr = dt.Rows[0];
      List<object> objectList = new List<object>(dr.ItemArray);
      objectList.RemoveAt(0);
      objectList.Add(value);
      dr.ItemArray = objectList.ToArray();
    }
  }
}
