// Stand-in for Infragistics.Win.UltraWinStatusBar.UltraStatusPanelsCollection: the panels of a
// status bar, looked up by key; adding a panel puts its items on the bar.
using System.Collections.Generic;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinStatusBar
{
    public class UltraStatusPanelsCollection
    {
        private readonly StatusStrip _bar;
        private readonly List<UltraStatusPanel> _panels = new List<UltraStatusPanel>();

        internal UltraStatusPanelsCollection(StatusStrip bar)
        {
            _bar = bar;
        }

        public UltraStatusPanel this[int index]
        {
            get { return _panels[index]; }
        }

        /// <summary>
        /// Throws KeyNotFoundException when no panel has this key.
        /// </summary>
        public UltraStatusPanel this[string key]
        {
            get
            {
                UltraStatusPanel panel = _panels.Find(p => p.Key == key);
                if (panel == null)
                {
                    throw new KeyNotFoundException(key);
                }
                return panel;
            }
        }

        public void AddRange(UltraStatusPanel[] panels)
        {
            foreach (UltraStatusPanel panel in panels)
            {
                _panels.Add(panel);
                _bar.Items.Add(panel.Label);
                _bar.Items.Add(panel.Bar);
            }
        }
    }
}
