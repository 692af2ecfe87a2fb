// Stand-in for Infragistics.UltraChart.Core.ColorModel.IColorModel: a chart's colour scheme.
namespace Infragistics.UltraChart.Core.ColorModel
{
    public interface IColorModel
    {
    }
}
