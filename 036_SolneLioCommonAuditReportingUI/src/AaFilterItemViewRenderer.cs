using System.Windows.Forms;

namespace SolneLio.Common.AuditReporting.UI
{
    /// <summary>
    /// Renders a filter item's tool strip flat: no background gradient and no border, so that
    /// the strip's transparent BackColor shows the panel behind it.
    /// </summary>
    public class AaFilterItemViewRenderer : ToolStripProfessionalRenderer
    {
        protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
        {
        }

        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
        {
        }
    }
}
