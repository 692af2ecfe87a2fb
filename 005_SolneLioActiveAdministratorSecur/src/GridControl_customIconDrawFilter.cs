using System.Timers;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using SolneLio.Active_Administrator.Common;
using SolneLio.Active_Administrator.Security.UI;
using SolneLio.Active_Administrator.Active_Templates;
using SolneLio.ActiveAdministrator.AAHelper.ActiveTemplates;

namespace SolneLio.Active_Administrator.Security.UI
{
    /// <summary>
    /// Draw filter for a grid: overlays active-template state icons on the images of rows whose Tag
    /// holds a directory object.
    /// </summary>
    public class GridControl_CustomIconDrawFilter : IUIElementDrawFilter
    {
        private ActiveTemplateManager _activeTemplateManager;
        private FrameworkManager _frameworkManager;
        
        public GridControl_CustomIconDrawFilter()
        {
            _activeTemplateManager = ActiveTemplateManager.GetInstance();
            _frameworkManager = FrameworkManager.Instance;
        }

        /// <summary>
        /// Only image elements are filtered, and only after the base image is drawn, so the state
        /// icon overlays it rather than replacing it.
        /// </summary>
        DrawPhase IUIElementDrawFilter.GetPhasesToFilter(ref UIElementDrawParams drawParams)
        {
            if (!(drawParams.Element is Infragistics.Win.ImageUIElement))
            {
                return DrawPhase.None;
            }

            return DrawPhase.AfterDrawImage;
        }

        bool IUIElementDrawFilter.DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams)
        {
            // First, determine if the element is of the type for which we're looking.
            Infragistics.Win.UltraWinGrid.CellUIElement cellUIElement = drawParams.Element.GetAncestor(typeof(CellUIElement)) as CellUIElement;
            // Images outside a grid cell, such as headers, are left as drawn.
            if (cellUIElement == null)
            {
                // Allow the draw operation to occur without any modifications.
                return true;
            }

            UltraGridCell cell = cellUIElement.Cell;

            // Only the "Name" column gets state icons; images in other columns of the same row
            // pass through untouched. The key comparison is case-sensitive.
            if (cell.Column.Key != "Name")
            {
                // Allow the draw operation to occur without any modifications.
                return true;
            }

            ADObject listItem = cell.Row.Tag as ADObject;

            if (listItem == null)
            {
                // Allow the draw operation to occur without any modifications.
                return true;
            }

            // Icon drawing is delegated with the row's directory object and the current
            // background-processing setting, read on every draw so a changed setting applies at
            // the next repaint without rebuilding the filter.
            _activeTemplateManager.ShowActiveTemplateState(listItem, ref drawParams, _frameworkManager.GetActiveTemplateBackgroundProcessing());

            // Return true so that the operation is not cancelled.
            return true;
        }

    }
    

    /// <summary>
    /// Tree counterpart of the grid filter: applies to any node whose Tag is a directory object, in
    /// every column.
    /// </summary>
    public class TreeView_CustomIconDrawFilter : IUIElementDrawFilter
    {
        private ActiveTemplateManager _activeTemplateManager;
        private WActiveTemplates _wActiveTemplates;
        private FrameworkManager _frameworkManager;
        
        public TreeView_CustomIconDrawFilter()
        {
            _activeTemplateManager = ActiveTemplateManager.GetInstance();
            _wActiveTemplates = _activeTemplateManager.wActiveTemplates;
            _frameworkManager = FrameworkManager.Instance;
        }

        DrawPhase IUIElementDrawFilter.GetPhasesToFilter(ref UIElementDrawParams drawParams)
        {
            if (!(drawParams.Element is Infragistics.Win.ImageUIElement))
            {
                return DrawPhase.None;
            }

            return DrawPhase.AfterDrawImage;
        }

        /// <summary>
        /// Always returns true, so the default drawing is never suppressed.
        /// </summary>
        bool IUIElementDrawFilter.DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams)
        {
            // First, determine if the element is of the type for which we're looking.

            // UltraTreeNode
            UltraTreeNode treeNode = drawParams.Element.GetContext(typeof(UltraTreeNode), true) as UltraTreeNode;

            // Nodes without a tag, such as grouping or placeholder nodes, are skipped here before
            // the type test.
            if (treeNode == null || treeNode.Tag == null || _activeTemplateManager == null)
            {
                // Allow the draw operation to occur without any modifications.
                return true;
            }

            ADObject listItem = treeNode.Tag as ADObject;
            if (listItem == null)
            {
                // Allow the draw operation to occur without any modifications.
                return true;
            }

            _activeTemplateManager.ShowActiveTemplateState(listItem, ref drawParams, _frameworkManager.GetActiveTemplateBackgroundProcessing());

            // Return true so that the operation is not cancelled.
            return true;
        }

       
    }
}
