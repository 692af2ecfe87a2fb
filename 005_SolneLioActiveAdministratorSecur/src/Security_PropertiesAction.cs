/*
 * Passes a list of objects to the base dialog action's properties dialog; the parameterless
 * constructor leaves the list null.
 */
using SolneLio.Active_Administrator.Common;

namespace SolneLio.Active_Administrator.Security.UI
{
	public class Security_PropertiesAction : Security_DialogAction
	{
		private ADObjectList _adObjectList;

		// constructors
		public Security_PropertiesAction()
		{
		}

		public Security_PropertiesAction(ADObjectList adObjectList)
		{
			_adObjectList = adObjectList;
		}

		public override void Execute()
		{
			ShowPropertiesDialog(_adObjectList);
		}
	}
}
