// Stand-in for Infragistics.UltraChart.Core.Primitives.Box: a filled rectangle.
using System.Drawing;

namespace Infragistics.UltraChart.Core.Primitives
{
    public class Box : Primitive
    {
        private readonly Rectangle _rect;

        public Box(Point location, int width, int height)
        {
            _rect = new Rectangle(location, new Size(width, height));
        }

        internal override void Render(Graphics g)
        {
            using (SolidBrush brush = new SolidBrush(PE.Fill))
                g.FillRectangle(brush, _rect);
        }
    }
}
