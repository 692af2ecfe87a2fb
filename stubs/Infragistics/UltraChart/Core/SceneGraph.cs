// Stand-in for Infragistics.UltraChart.Core.SceneGraph: the primitives a chart paints, in order.
using System.Collections.Generic;
using System.Drawing;
using Infragistics.UltraChart.Core.Primitives;

namespace Infragistics.UltraChart.Core
{
    public class SceneGraph
    {
        private readonly List<Primitive> _primitives = new List<Primitive>();

        public void Add(Primitive primitive)
        {
            _primitives.Add(primitive);
        }

        internal void Render(Graphics g)
        {
            foreach (Primitive primitive in _primitives)
                primitive.Render(g);
            _primitives.Clear();
        }
    }
}
