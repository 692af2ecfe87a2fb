// Stand-in for Infragistics.Win.UIElement: the part of a control under a point, with the object
// (row, cell) it shows.
using System;
using System.Drawing;

namespace Infragistics.Win
{
    public class UIElement
    {
        private readonly Func<Point, object> _hitTest;
        private readonly object _context;

        /// <summary>
        /// An element drawn inside parent; it hit-tests like its parent.
        /// </summary>
        protected UIElement(UIElement parent, object context)
            : this(parent != null ? parent._hitTest : null, context)
        {
            Parent = parent;
        }

        public UIElement Parent { get; private set; }

        private readonly System.Collections.Generic.List<UIElement> _childElements = new System.Collections.Generic.List<UIElement>();

        /// <summary>
        /// The elements drawn inside this one.
        /// </summary>
        public System.Collections.Generic.List<UIElement> ChildElements
        {
            get { return _childElements; }
        }

        /// <summary>
        /// Where the element is drawn, in the control's client coordinates.
        /// </summary>
        public Rectangle Rect { get; set; }

        /// <summary>
        /// This element or the nearest one it is drawn inside that is of type; null if none.
        /// </summary>
        public UIElement GetAncestor(Type type)
        {
            for (UIElement element = this; element != null; element = element.Parent)
            {
                if (type.IsInstanceOfType(element))
                    return element;
            }
            return null;
        }

        /// <summary>
        /// Like GetContext(type); with checkParentElementContexts the elements this one is drawn
        /// inside are asked too.
        /// </summary>
        public object GetContext(Type type, bool checkParentElementContexts)
        {
            for (UIElement element = this; element != null; element = checkParentElementContexts ? element.Parent : null)
            {
                object context = element.GetContext(type);
                if (context != null)
                    return context;
            }
            return null;
        }

        internal UIElement(Func<Point, object> hitTest, object context)
        {
            _hitTest = hitTest;
            _context = context;
        }

        /// <summary>
        /// The element under point (client coordinates) of the control this element belongs to.
        /// </summary>
        public UIElement ElementFromPoint(Point point)
        {
            return new UIElement(_hitTest, _hitTest(point));
        }

        /// <summary>
        /// The object this element shows when it is of type (or derives from it); otherwise null.
        /// </summary>
        public object GetContext(Type type)
        {
            return (_context != null && type.IsInstanceOfType(_context)) ? _context : null;
        }
    }
}
