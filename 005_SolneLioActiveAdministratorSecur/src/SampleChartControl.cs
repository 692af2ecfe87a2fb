using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SolneLio.Active_Administrator.Security.UI
{
    /// <summary>
    /// Prototype chart of the health monitoring view: one bar per named value.
    /// </summary>
    public class SampleChartControl : UserControl
    {
        private Dictionary<string, int> _values = new Dictionary<string, int>();

        public SampleChartControl()
        {
            this.Dock = DockStyle.Fill;
            this.DoubleBuffered = true;
            this.BackColor = SystemColors.Window;
        }

        public Dictionary<string, int> Values
        {
            get { return _values; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int max = 1;
            foreach (int value in _values.Values)
                max = System.Math.Max(max, value);

            int top = 8;
            int barArea = System.Math.Max(ClientSize.Width - 160, 10);
            foreach (KeyValuePair<string, int> item in _values)
            {
                e.Graphics.DrawString(item.Key, Font, SystemBrushes.WindowText, 8, top);
                e.Graphics.FillRectangle(SystemBrushes.Highlight, 150, top, barArea * item.Value / max, Font.Height);
                top += Font.Height + 6;
            }
        }
    }
}
