/*
 * Drives a line chart whose data is a single DataTable row holding a fixed window of float
 * samples. InitMonitor binds and styles the chart through the base class and builds a row with
 * SampleMax columns. Each UpdateMonitor call then shifts a zero sample into that window and drops
 * the oldest one.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using Infragistics.UltraChart.Core;
using Infragistics.UltraChart.Core.Layers;
using Infragistics.UltraChart.Shared.Styles;

namespace SolneLio.Active_Administrator.Health_Monitoring
{
  public class DefaultHealthMonitors : HealthMonitorBase
  {
    public DefaultHealthMonitors()
    {
    }

    /// <summary>
    /// Initializes a custom monitor
    /// </summary>
    /// <param name="healthParams"></param>
    /// <param name="chart"></param>
    /// <returns></returns>
    public DataTable InitMonitor(HealthMonitoringParams healthParams, Infragistics.Win.UltraWinChart.UltraChart chart)
    {
      // The chart must be stored before ChartInit, because every base styling step works on
      // _ultraChart.
      _ultraChart = chart;
      _ultraChart.ChartType = ChartType.LineChart;
      ChartInit(false, true);
      DataTable dataTable = DataTableInit(healthParams.SampleMax);
      return dataTable;
    }

    /// <summary>
    /// Updates the chart with next value in the series
    /// </summary>
    /// <param name="healthParams"></param>
    /// <returns></returns>
    public DataTable UpdateMonitor(HealthMonitoringParams healthParams, DataTable dataTable)
    {
      try
      {
        float eventValue = 0;
       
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
    /// Keeps the column count fixed: with values [a, b, c], adding v gives [b, c, v]. Needs at
    /// least one row, as built by DataTableInit.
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
