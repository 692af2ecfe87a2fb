// Stand-in for Infragistics.Win.UIElementDrawParams: what a draw filter gets about the element being drawn.
namespace Infragistics.Win
{
    public struct UIElementDrawParams
    {
        public UIElement Element { get; private set; }

        /// <summary>
        /// The surface the element is drawn on.
        /// </summary>
        public System.Drawing.Graphics Graphics { get; private set; }
    }
}
