// Stand-in for Infragistics.UltraChart.Core.Layers.IAdvanceAxis: maps data values to pixels.
namespace Infragistics.UltraChart.Core.Layers
{
    public interface IAdvanceAxis
    {
        double Maximum { get; }
        double Map(double value);
    }
}
