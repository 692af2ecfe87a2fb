/*
 * Paints the start page background: a white rounded card with a black outline, inset 10 pixels on
 * every side, and three section headings. Each heading is an icon, bold blue text and a dashed
 * blue rule. The headings sit at fixed y offsets, and the help heading is measured from the right
 * edge, so it moves with the width. All shapes are recomputed from the client size on each paint.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace SolneLio.AA.ServerManagement
{
    [ToolboxItem(false)]
    public partial class AsmStartPagePanel : UserControl
    {
        public AsmStartPagePanel()
        {
            InitializeComponent();

            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw 
                      | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // calculate the rectangle to draw
            int width = this.ClientRectangle.Width;
            int height = this.ClientRectangle.Height;
            // For example, at the designer size of 660 by 539 the card is (10, 10, 640, 519) and
            // the corner value is 660 / 20 = 33.
            Rectangle tabRect = new Rectangle(10, 10, width - 20, height - 20);

            // The using block disposes the path once it has been filled and outlined.
            using (GraphicsPath roundPath = GetRoundedRectPath(tabRect, width / 20))
            {
                if (roundPath != null)
                {
                    e.Graphics.FillPath(Brushes.White, roundPath);
                    e.Graphics.DrawPath(Pens.Black, roundPath);
                }
            }

            DrawAAServiceLine(e);
            DrawServiceUtilityLine(e);
            DrawHelpLine(e);
        }

        private void DrawAAServiceLine(PaintEventArgs e)
        {
            // At 180 pixels down, this panel sits inside AsmStartPageControl's 48-pixel top
            // padding, so the heading lands at y 228 there. That is just above the services panel
            // at y 255. The icon is drawn 8 pixels higher so it straddles the text.
            int titlePointY = ClientRectangle.Top + 180;
            e.Graphics.DrawImage(Properties.Resources.gear_preferences_24x24, new Point(16, titlePointY - 8));
            e.Graphics.DrawString("Active Administrator Tools", new Font(FontFamily.GenericSansSerif, 10, FontStyle.Bold), 
                                  Brushes.Blue, ClientRectangle.Left + 52, titlePointY);

            Pen dash = new Pen(Brushes.Blue);
            dash.DashOffset = 10f;
            dash.DashStyle = DashStyle.Dash;
            // The dash starts 235 pixels in, after the heading text, and stops 20 pixels short of
            // the right edge, inside the card's 10-pixel inset.
            e.Graphics.DrawLine(dash, new Point(ClientRectangle.Left + 235, titlePointY + 10), new Point(ClientRectangle.Right - 20, titlePointY + 10));
        }

        private void DrawHelpLine(PaintEventArgs e)
        {
            // The help and utilities headings share y 350, which is y 398 in the parent and above
            // the panels at y 422. At the parent's 827-pixel width, the help text starts at x 497,
            // beside the help panel's left edge at 500.
            int titlePointY = ClientRectangle.Top + 350;
            e.Graphics.DrawImage(Properties.Resources.help2_24x24, new Point(ClientRectangle.Right - 365, titlePointY - 8));
            e.Graphics.DrawString("Help", new Font(FontFamily.GenericSansSerif, 10, FontStyle.Bold),
                                  Brushes.Blue, ClientRectangle.Right - 330, titlePointY);

            Pen dash = new Pen(Brushes.Blue);
            dash.DashOffset = 10f;
            dash.DashStyle = DashStyle.Dash;
            e.Graphics.DrawLine(dash, new Point(ClientRectangle.Right - 292, titlePointY + 10), new Point(ClientRectangle.Right - 20, titlePointY + 10));
        }

        private void DrawServiceUtilityLine(PaintEventArgs e)
        {
            // This heading is on the left half of the row it shares with help. Its dash ends at
            // Right - 380, 15 pixels before the help icon at Right - 365, so the two headings sit
            // side by side.
            int titlePointY = ClientRectangle.Top + 350;
            e.Graphics.DrawImage(Properties.Resources.gear_connection_24x24, new Point(16, titlePointY - 8));
            e.Graphics.DrawString("Service Utilities", new Font(FontFamily.GenericSansSerif, 10, FontStyle.Bold),
                                  Brushes.Blue, ClientRectangle.Left + 52, titlePointY);

            Pen dash = new Pen(Brushes.Blue);
            dash.DashOffset = 10f;
            dash.DashStyle = DashStyle.Dash;
            e.Graphics.DrawLine(dash, new Point(ClientRectangle.Left + 165, titlePointY + 10), new Point(ClientRectangle.Right - 380, titlePointY + 10));
        }

        /// <summary>
        /// The radius argument is used directly as the width and height of each corner arc's
        /// bounding box. Arcs are added clockwise from the top-left, and AddArc joins consecutive
        /// arcs with straight edges. With rect (10, 10, 640, 519) and 33: the top-right box moves
        /// to X = 650 - 33 = 617, the bottom-right to Y = 529 - 33 = 496, and the bottom-left back
        /// to X = 10.
        /// </summary>
        private GraphicsPath GetRoundedRectPath(Rectangle rect, int radius)
        {
            int diameter = radius;
            Rectangle arcRect = new Rectangle(rect.Location, new Size(diameter, diameter));
            GraphicsPath path = new GraphicsPath();

            path.AddArc(arcRect, 180, 90);

            arcRect.X = rect.Right - diameter;
            path.AddArc(arcRect, 270, 90);

            arcRect.Y = rect.Bottom - diameter;
            path.AddArc(arcRect, 0, 90);

            arcRect.X = rect.Left;
            path.AddArc(arcRect, 90, 90);
            // CloseFigure adds the left edge from the bottom-left arc back to the start.
            path.CloseFigure();

            // The caller owns the returned path and must dispose it.
            return path;
        }

        private void OnAAStartPageControlSizeChanged(object sender, EventArgs e)
        {
            // Every shape is derived from the current client size, so a size change repaints this
            // panel and its children.
            Invalidate(true);
        }
    }
}
