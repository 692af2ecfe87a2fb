/*
 * Empties the links and RSoP views of the GPO-by-container tab through each control's Clear,
 * leaving the browser tree untouched.
 */
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using SolneLio.Active_Administrator.Group_Policy.UI;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    public class GpoByContainer_ClearTabAction : GpoByContainerAction
    {
        #region Public Methods

        public override void Execute()
        {
            _gpoLinksControl.Clear(); 
            _gpoGPORsop.Clear(); 
        }

        #endregion

    }
}
