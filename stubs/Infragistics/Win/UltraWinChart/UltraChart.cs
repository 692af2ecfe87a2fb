// Stand-in for Infragistics.Win.UltraWinChart.UltraChart: a chart control. It draws the first row of
// its DataSource table as a line, column or area series, with its custom layers in UserLayerIndex
// order ("Default" is the series), its title and its border.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.UltraChart.Core;
using Infragistics.UltraChart.Core.Layers;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.Win.UltraWinChart
{
    public class UltraChart : Control
    {
        private List<double> _values = new List<double>();

        public UltraChart()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
        }

        public ChartType ChartType { get; set; } = ChartType.ColumnChart;
        public AxisCollection Axis { get; } = new AxisCollection();
        public BorderAppearance Border { get; } = new BorderAppearance();
        public TitleAppearance TitleTop { get; } = new TitleAppearance();
        public LayerAppearance Layer { get; } = new LayerAppearance();
        public Transform3DAppearance Transform3D { get; } = new Transform3DAppearance();
        public string[] UserLayerIndex { get; set; }
        public object DataSource { get; set; }

        /// <summary>
        /// Reads the values of the first row of the DataSource table and redraws.
        /// </summary>
        public void DataBind()
        {
            DataTable table = DataSource as DataTable;
            _values = table == null || table.Rows.Count == 0 ? new List<double>()
                : table.Rows[0].ItemArray.Select(v => v is DBNull ? 0 : Convert.ToDouble(v)).ToList();
            Invalidate();
        }

        public void InvalidateLayers()
        {
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            int top = TitleTop.Text == "" ? 0 : TitleTop.Font.Height + 4;
            Rectangle plot = new Rectangle(Axis.Y.Extent, top, Math.Max(1, Width - Axis.Y.Extent - Axis.Y2.Extent - 1), Math.Max(1, Height - top - Axis.X.Extent - Axis.X2.Extent - 1));
            double max = _values.Count == 0 ? 1 : Math.Max(1, _values.Max());
            Hashtable grid = new Hashtable();
            grid["X"] = new ChartAxis(plot.Left, plot.Right, Math.Max(1, _values.Count - 1));
            grid["Y"] = new ChartAxis(plot.Bottom, plot.Top, max);

            SceneGraph scene = new SceneGraph();
            foreach (string key in UserLayerIndex ?? new string[] { "Default" })
            {
                if (key == "Default")
                {
                    scene.Render(g);
                    DrawSeries(g, (IAdvanceAxis)grid["X"], (IAdvanceAxis)grid["Y"]);
                }
                else if (Layer.ContainsKey(key))
                {
                    ILayer layer = Layer[key];
                    layer.Grid = grid;
                    layer.OuterBound = ClientRectangle;
                    layer.FillSceneGraph(scene);
                }
            }
            scene.Render(g);

            using (Brush brush = new SolidBrush(TitleTop.FontColor))
            using (StringFormat format = new StringFormat { Alignment = TitleTop.HorizontalAlign })
                g.DrawString(TitleTop.Text, TitleTop.Font, brush, new RectangleF(0, 2, Width, top), format);
            if (Border.Thickness > 0)
                using (Pen pen = new Pen(Border.Color, Border.Thickness))
                    g.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
        }

        private void DrawSeries(Graphics g, IAdvanceAxis x, IAdvanceAxis y)
        {
            if (_values.Count == 0)
                return;
            PointF[] points = _values.Select((v, i) => new PointF((float)x.Map(i), (float)y.Map(v))).ToArray();
            if (ChartType == ChartType.LineChart || points.Length == 1)
            {
                if (points.Length > 1)
                    g.DrawLines(Pens.SteelBlue, points);
            }
            else if (ChartType == ChartType.AreaChart)
            {
                List<PointF> area = new List<PointF>(points);
                area.Add(new PointF(points[points.Length - 1].X, (float)y.Map(0)));
                area.Add(new PointF(points[0].X, (float)y.Map(0)));
                g.FillPolygon(Brushes.SteelBlue, area.ToArray());
            }
            else
            {
                float width = Math.Max(1, (float)(x.Map(1) - x.Map(0)) * 0.8f);
                foreach (PointF p in points)
                    g.FillRectangle(Brushes.SteelBlue, p.X - width / 2, p.Y, width, Math.Max(0, (float)y.Map(0) - p.Y));
            }
        }
    }
}
