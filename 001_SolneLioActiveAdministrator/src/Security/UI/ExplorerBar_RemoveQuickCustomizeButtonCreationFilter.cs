/*
 * Strips the explorer bar's navigation overflow quick-customize button out of the UI element tree
 * while elements are built; only the before-creation hook acts, the after-creation hook does
 * nothing.
 */
using System.Collections.Generic;
using Infragistics.Win;

namespace SolneLio.Active_Administrator.Security.UI
{
    public class ExplorerBar_RemoveQuickCustomizeButtonCreationFilter : IUIElementCreationFilter
    {
        #region IUIElementCreationFilter Members

        public bool BeforeCreateChildElements(UIElement parent)
        {
            if (parent is Infragistics.Win.UltraWinExplorerBar.NavigationOverflowQuickCustomizeButtonUIElement)
            {
                if (parent.Parent != null)
                {
                    //remove the quick customize button...
                    parent.Parent.ChildElements.Remove(parent);
                }
            }
            // Returning false lets the normal child creation run for every element, including the
            // detached button.
            return false;
        }

        public void AfterCreateChildElements(UIElement parent)
        {
        }

        #endregion
    }
}
