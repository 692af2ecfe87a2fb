/*
 * Shows a modal properties dialog for the given event grid row and disposes of the dialog once it
 * closes.
 */
using SolneLio.Active_Administrator.Common;

using Infragistics.Win.UltraWinGrid;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    class CST_ShowEventPropertiesAction:CSTAction
    {
        UltraGridRow _row;

        public CST_ShowEventPropertiesAction(UltraGridRow row)
        {
            _row = row;
        }

        public override void Execute()
        {
            using (CSTEventPropertiesDialog dlgEventProperties = new CSTEventPropertiesDialog(_row))
            {
                dlgEventProperties.ShowDialog();
            }
        }
    }
}
