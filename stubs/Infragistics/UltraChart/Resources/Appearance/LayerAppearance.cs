// Stand-in for Infragistics.UltraChart.Resources.Appearance.LayerAppearance: a chart's custom layers by key.
using System.Collections.Generic;
using Infragistics.UltraChart.Core.Layers;

namespace Infragistics.UltraChart.Resources.Appearance
{
    public class LayerAppearance
    {
        private readonly Dictionary<string, ILayer> _layers = new Dictionary<string, ILayer>();

        public bool ContainsKey(string key)
        {
            return _layers.ContainsKey(key);
        }

        public void Add(string key, ILayer layer)
        {
            _layers.Add(key, layer);
        }

        internal ILayer this[string key]
        {
            get { return _layers[key]; }
        }
    }
}
