// Stand-in for Infragistics.UltraChart.Core.Primitives.Primitive: a shape in a chart scene.
using System.Drawing;
using Infragistics.UltraChart.Resources.Appearance;

namespace Infragistics.UltraChart.Core.Primitives
{
    public abstract class Primitive
    {
        private readonly PaintElement _pe = new PaintElement();

        public PaintElement PE
        {
            get { return _pe; }
        }

        internal abstract void Render(Graphics g);
    }
}
