using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics;
using Infragistics.UltraChart.Core;
using Infragistics.UltraChart.Core.ColorModel;
using Infragistics.UltraChart.Core.Layers;
using Infragistics.UltraChart.Data;
using Infragistics.UltraChart.Core.Primitives;
using Infragistics.UltraChart.Resources;

namespace SolneLio.Active_Administrator.Health_Monitoring
{
  /// <summary>
  /// Shared chart setup for monitor classes. A subclass must assign _ultraChart before calling
  /// ChartInit.
  /// </summary>
  public class HealthMonitorBase
  {
    protected Infragistics.Win.UltraWinChart.UltraChart _ultraChart;

    public HealthMonitorBase()
    {
    }

    /// <summary>
    /// Intialize the chart look and feel
    /// </summary>
    /// <param name="showGridLines"></param>
    /// <param name="showLabels"></param>
    public void ChartInit(bool showGridLines, bool showLabels)
    {
      // Every step writes to _ultraChart, so a null chart fails at this first call.
      SetBackgroundColor(); 
      ShowGridLines(showGridLines); 
      ShowLabels(showLabels);
      ShowBorders(); 
      SetupTitleArea(); 
      AddCustomLayer();
    }

    /// <summary>
    /// sets the foreground color to Transparent
    /// </summary>
    protected void SetBackgroundColor()
    {
			((Control)_ultraChart).BackColor = System.Drawing.Color.Transparent;
    }

    /// <summary>
    /// Sets whether or not the gridlines are drawn
    /// </summary>
    /// <param name="enableFlag"></param>
    protected void ShowGridLines(bool enableFlag)
    {
      // Primary axes
      _ultraChart.Axis.X.MajorGridLines.Visible = enableFlag;
      _ultraChart.Axis.X.MinorGridLines.Visible = enableFlag;
      _ultraChart.Axis.Y.MajorGridLines.Visible = enableFlag;
      _ultraChart.Axis.Y.MinorGridLines.Visible = enableFlag;

      // Secondary axes
      _ultraChart.Axis.X2.MajorGridLines.Visible = enableFlag;
      _ultraChart.Axis.X2.MinorGridLines.Visible = enableFlag;
      _ultraChart.Axis.Y2.MajorGridLines.Visible = enableFlag;
      _ultraChart.Axis.Y2.MinorGridLines.Visible = enableFlag;
    }

    /// <summary>
    /// Sets whether or not the labels are drawn
    /// </summary>
    /// <param name="enableFlag"></param>
    protected void ShowLabels(bool enableFlag)
    {
      // Show/Hide labels on X and Y Axis
      _ultraChart.Axis.X.Labels.Visible = enableFlag;
      _ultraChart.Axis.Y.Labels.Visible = enableFlag;
      // The secondary axes never show labels, whatever the flag.
      _ultraChart.Axis.X2.Labels.Visible = false;
      _ultraChart.Axis.Y2.Labels.Visible = false;

      // An extent of 40 leaves room for the axis labels. An extent of 0 collapses the axis area
      // when labels are hidden.
      if (enableFlag)
      {
        _ultraChart.Axis.Y.Extent = 40;
        _ultraChart.Axis.X.Extent = 40;
      }
      else
      {
        _ultraChart.Axis.Y.Extent = 0;
        _ultraChart.Axis.X.Extent = 0;
      }
    }

    protected void SetGradient()
    {
    }

    /// <summary>
    /// Sets the chart area border to 1
    /// </summary>
    protected void ShowBorders()
    {
      _ultraChart.Border.Thickness = 1;
      _ultraChart.Border.Color = System.Drawing.Color.Black;
			_ultraChart.Border.CornerRadius = 5;
      ((Control)_ultraChart).BackgroundImage = Resource1.chart_gray_bg;

      // X2 and Y2 are shown with extent 0, so their gray lines frame the top and right of the plot
      // without taking up space.
      _ultraChart.Axis.X2.Visible = true;
      _ultraChart.Axis.Y2.Visible = true;
      _ultraChart.Axis.X2.Extent = 0;
      _ultraChart.Axis.Y2.Extent = 0;
      _ultraChart.Axis.X.LineColor = Color.Gray;
      _ultraChart.Axis.Y.LineColor = Color.Gray;
      _ultraChart.Axis.X2.LineColor = Color.Gray;
      _ultraChart.Axis.Y2.LineColor = Color.Gray;
      _ultraChart.Axis.Y2.LineThickness = 1;
    }

    protected void SetupTitleArea()
    {
      _ultraChart.TitleTop.HorizontalAlign = StringAlignment.Center;
      _ultraChart.TitleTop.FontColor = Color.Gray;
      _ultraChart.TitleTop.FontSizeBestFit = false;
      _ultraChart.TitleTop.Font = new Font("tahoma", 10f);
    }

    protected void AddCustomLayer()
    {
      // The key check lets ChartInit run again on the same chart without adding a second layer
      // with the same key.
      if (!_ultraChart.Layer.ContainsKey("Graph Area Layer"))
      {
        // adds the layer to the chart.
        _ultraChart.Layer.Add("Graph Area Layer", new MyPlottableAreaCustomLayer(Color.White));
        // The custom layer is listed before Default, so the white fill is drawn first and the
        // series draw on top of it.
        _ultraChart.UserLayerIndex = new string[2] { "Graph Area Layer", "Default" };
        _ultraChart.InvalidateLayers();
      }
    }

    /// <summary>
    /// Initializes a data table with an empty structure for the give number of
    /// data points
    /// </summary>
    /// <param name="cols">Number of data points to collect</param>
    protected DataTable DataTableInit(int cols)
    {
      // Builds one float column per sample and a single row that holds the whole series.
      DataTable dt = new DataTable();
      DataColumn dc = new DataColumn();
      for (int i = 0; i < cols; i++)
      {
        dc = dt.Columns.Add("col" + i);
        dc.DataType = typeof(float);
      }
      
      // add one row for the NumericSeries
      dt.Rows.Add(new object[] { 0 });
      return dt;
    }
  }
}
