/*
 * Refreshes the GPO-by-container tab by first clearing the links and RSoP views and then reloading
 * the browser, each step through its own action.
 */
using SolneLio.Active_Administrator.Common;
using SolneLio.Active_Administrator.Group_Policy.UI;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    public class GpoByContainer_RefreshAction : GpoByContainerAction
    {
        #region Constructors and Destructor

        public GpoByContainer_RefreshAction()
		{
		}

		#endregion

        #region Public Methods

        public override void Execute()
        {
            new GpoByContainer_ClearTabAction().Execute();
            new GpoByContainer_RefreshBrowserAction().Execute(); 
        }

        #endregion
    }
}
