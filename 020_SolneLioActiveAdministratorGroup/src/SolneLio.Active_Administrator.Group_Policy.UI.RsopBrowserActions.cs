/*
 * Enables the results context menu only when the RSoP grid has an active row that is not a parent
 * row; otherwise the menu is disabled.
 */
using SolneLio.ActiveAdministrator.AAHelper;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using SolneLio.Active_Administrator.Common;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    class Rsop_ConfigureMenuItemsAction : RsopAction
    {
        private ContextMenuStrip _contextMenuStrip;

        public Rsop_ConfigureMenuItemsAction( object sender)
        {
            // A sender that is not a ContextMenuStrip leaves the field null, and Execute then does
            // nothing.
            _contextMenuStrip = sender as ContextMenuStrip;
        }


        public override void Execute()
        {
            if (_contextMenuStrip == null)
                return;
            if(_rsopCalculationControl.ultraGridRsopResults.ActiveRow == null || IsParentRowSelected(_rsopCalculationControl.ultraGridRsopResults))
            {
                DisableContextMenu(_contextMenuStrip);
                return;
            }
            EnableContextMenu(_contextMenuStrip);
        }

    }
}
