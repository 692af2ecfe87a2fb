// Stand-in helper for the Infragistics chart: a linear axis from 0 to Maximum over a pixel span.
namespace Infragistics.UltraChart.Core.Layers
{
    internal class ChartAxis : IAdvanceAxis
    {
        private readonly double _from;
        private readonly double _to;
        private readonly double _maximum;

        public ChartAxis(double from, double to, double maximum)
        {
            _from = from;
            _to = to;
            _maximum = maximum <= 0 ? 1 : maximum;
        }

        public double Maximum
        {
            get { return _maximum; }
        }

        public double Map(double value)
        {
            return _from + (_to - _from) * value / _maximum;
        }
    }
}
