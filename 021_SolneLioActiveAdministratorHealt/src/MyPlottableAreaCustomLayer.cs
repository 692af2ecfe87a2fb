/*
 * Paints the chart's plotting area in one solid color as an Infragistics chart layer.
 * HealthMonitorBase adds it under the key Graph Area Layer and lists it ahead of the Default
 * layer. FillSceneGraph reads the X and Y axes from Grid, which must be set first. It maps the
 * ends of each axis to pixels and adds a filled box over that region.
 */
using System.Collections;
using System.Drawing;
using Infragistics.UltraChart.Core;
using Infragistics.UltraChart.Core.ColorModel;
using Infragistics.UltraChart.Core.Layers;
using Infragistics.UltraChart.Data;
using Infragistics.UltraChart.Core.Primitives;
using Infragistics.UltraChart.Resources;

namespace SolneLio.Active_Administrator.Health_Monitoring
{
  public class MyPlottableAreaCustomLayer : ILayer
  {
    private Color _backgroundColor;
    private IColorModel _chartColorModel;
    private IChartComponent _chartComponent;
    private ChartCore _chartCore;
    private IChartData _chartData;
    private Hashtable _grid;
    private string _layerID;
    private Rectangle _outerBound;
    private bool _visible;

    /// <summary>
    /// CustomLayer constructor takes one color to use for fill the plotting area
    /// </summary>
    /// <param name="c"></param>
    public MyPlottableAreaCustomLayer(Color c)
    {
      _backgroundColor = c;
    }
    public IColorModel ChartColorModel
    {
      get { return _chartColorModel; }
      set { _chartColorModel = value; }
    }

    public IChartComponent ChartComponent
    {
      get { return _chartComponent; }
      set { _chartComponent = value; }
    }

    public ChartCore ChartCore
    {
      get { return _chartCore; }
      set { _chartCore = value; }
    }

    public IChartData ChartData
    {
      get { return _chartData; }
      set { _chartData = value; }
    }

    /// <summary>
    /// Method that does the painting of the background rectangle
    /// </summary>
    /// <param name="scene"></param>
    public void FillSceneGraph(SceneGraph scene)
    {
      // Both keys must be present in Grid; a missing axis gives null and the Map calls throw.
      IAdvanceAxis xaxis = (IAdvanceAxis)Grid["X"];
      IAdvanceAxis yaxis = (IAdvanceAxis)Grid["Y"];

      // For example, if X maps 0 to 40 and Maximum to 300, and Y maps Maximum to 10 and 0 to 200,
      // ll is (40, 10) and ur is (300, 200), so the box spans 260 by 190 pixels.
      Point ll = new Point((int)xaxis.Map(0), (int)yaxis.Map(yaxis.Maximum));
      Point ur = new Point((int)xaxis.Map(xaxis.Maximum), (int)yaxis.Map(0));

      Box box = new Box(ll, ur.X - ll.X, ur.Y - ll.Y);
      box.PE.Fill = _backgroundColor;

      scene.Add(box);
    }

    public string GetDataInvalidMessage()
    {
      return "Invalid Data";
    }

    public Rectangle GetInnerBounds()
    {
      // Returns the outer bound unchanged, so inner and outer bounds match.
      return _outerBound;
    }

    public Hashtable Grid
    {
      get { return _grid; }
      set { _grid = value; }
    }

    public string LayerID
    {
      get { return _layerID; }
      set { _layerID = value; }
    }

    public Rectangle OuterBound
    {
      get { return _outerBound; }
      set { _outerBound = value; }
    }

    public bool Visible
    {
      get { return _visible; }
      set { _visible = value; }
    }
  }
}
