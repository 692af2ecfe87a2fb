// Stand-in for Infragistics.UltraChart.Core.Layers.ILayer: a layer that adds primitives to a chart's scene.
using System.Collections;
using System.Drawing;
using Infragistics.UltraChart.Core.ColorModel;
using Infragistics.UltraChart.Data;

namespace Infragistics.UltraChart.Core.Layers
{
    public interface ILayer
    {
        IColorModel ChartColorModel { get; set; }
        IChartComponent ChartComponent { get; set; }
        ChartCore ChartCore { get; set; }
        IChartData ChartData { get; set; }
        /// <summary>The chart's axes by name ("X", "Y"), each an IAdvanceAxis.</summary>
        Hashtable Grid { get; set; }
        string LayerID { get; set; }
        Rectangle OuterBound { get; set; }
        bool Visible { get; set; }
        void FillSceneGraph(SceneGraph scene);
        string GetDataInvalidMessage();
        Rectangle GetInnerBounds();
    }
}
