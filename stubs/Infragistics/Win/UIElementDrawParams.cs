// Stand-in for Infragistics.Win.UIElementDrawParams: what a draw filter gets about the element being drawn.
namespace Infragistics.Win
{
    public struct UIElementDrawParams
    {
        public UIElementDrawParams(UIElement element)
            : this()
        {
            Element = element;
        }

        public UIElement Element { get; private set; }

        public UIElementDrawParams(UIElement element, System.Drawing.Graphics graphics)
            : this(element)
        {
            Graphics = graphics;
        }

        /// <summary>
        /// The surface the element is drawn on.
        /// </summary>
        public System.Drawing.Graphics Graphics { get; private set; }
    }
}
