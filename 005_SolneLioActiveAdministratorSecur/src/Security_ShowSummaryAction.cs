/*
 * Fills the summary control's name, path and owner labels for an AD object. The parameterless
 * constructor uses the current AD object only if its path still exists in the directory, and
 * leaves both fields null otherwise. The other constructor takes the object as given. Execute
 * writes the object's name and path and the owner's friendly name, and blanks labels when the
 * matching field is null.
 */
using System.DirectoryServices;
using System.Windows.Forms;
using SolneLio.Active_Administrator.Common;

namespace SolneLio.Active_Administrator.Security.UI
{
    public class Security_ShowSummaryAction : SecurityAction
    {
	    private ADObject _adObject;
	    private ADObjectOwner _owner;

        public Security_ShowSummaryAction()
        {
            // DirectoryEntry.Exists checks the path against the directory, so an object removed
            // since it became current leads to blank labels.
            if (GetCurrentADObject() != null && DirectoryEntry.Exists(GetCurrentADObject().Path))
            {
                _adObject = GetCurrentADObject();
                _owner = new ADObjectOwner();
            }
            else
            {
                _adObject = null;
                _owner = null;
            }
        }
	
        public Security_ShowSummaryAction(ADObject adObject)
	    {
		    _adObject = adObject;
		    _owner = new ADObjectOwner();
	    }
	
	    public override void Execute()
	    {
		    if (_adObject != null)
		    {
			    _summaryControl.ultraLabelName.Text = _adObject.Name;
			    _summaryControl.ultraLabelPath.Text = _adObject.Path;
		    }
		    else
		    {
			    _summaryControl.ultraLabelName.Text = "";
			    _summaryControl.ultraLabelOwner.Text = "";
		    }

		    if (_owner != null)
		    {
			    _summaryControl.ultraLabelOwner.Text = _owner.FriendlyName;
		    }
		    else
		    {
			    _summaryControl.ultraLabelPath.Text = "";
		    }
	    }
    }
}
