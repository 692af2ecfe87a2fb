/*
 * Replaces the children of a tree node with the organizational units under a given directory
 * object, using the loader inherited from LoadADObjectsAction.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using SolneLio.Active_Administrator.Common;
using SolneLio.Active_Administrator.Group_Policy.UI;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    public class GpoByContainer_LoadOUsAction : LoadADObjectsAction
    {
        #region Constructors and Destructor

        public GpoByContainer_LoadOUsAction(UltraTreeNode parentNode, ADObject adObject)
		{
            _parentNode = parentNode;
            _adObject = adObject;
            // Children are cleared at construction, before Execute runs, so any placeholder child
            // is gone even if Execute is never called.
            _parentNode.Nodes.Clear(); 
		}
		
		#endregion

		#region Properties

        #endregion

		#region Fields

        private UltraTreeNode _parentNode;
        private ADObject _adObject; 
		#endregion

		#region Public Methods

		public override void Execute()
		{
            LoadOrganizationalUnits(_adObject, _parentNode); 
		}
		#endregion
	}
}
