/*
 * Renames an AD object to the text of its tree node, then retags the node with an ADObject built
 * from the entry's new path. Errors are shown in an ExceptionMessageBox owned by the Framework
 * form, and the node's tag is left as it was.
 */
using System;

using SolneLio.Active_Administrator.Common;

using System.DirectoryServices;

using Infragistics.Win.UltraWinTree;
using Microsoft.SqlServer.MessageBox;

namespace SolneLio.Active_Administrator.Security.UI
{
    public class Security_RenameAction : SecurityAction
    {
        private ADObject _adObject;
        private UltraTreeNode _tn;
        private string _newName;

        public Security_RenameAction(ADObject adObject, UltraTreeNode tn)
        {
            _adObject = adObject;
            _tn = tn;
            // The new name is read from the node text when the action is built, not when it runs.
            _newName = _tn.Text;
        }

        public override void Execute()
        {
            if (_adObject == null)
                return;

            DirectoryEntry de = new DirectoryEntry(_adObject.Path);

            try
            {
                // Keeps the naming attribute: OU=Sales renamed to East gives OU=East. Only the
                // part before the first '=' is kept as the prefix.
                String[] ou = de.Name.Split('=');
                de.Rename(ou[0] + "=" + _newName);
                // Runs before the new ADObject reads de.Path.
                de.RefreshCache();

                ADObject renamedObject = new ADObject(de.Path, false);
                _tn.Tag = renamedObject;
            }
            catch (Exception ex)
            {
                Exception newException = new Exception("The following error occurred while trying to rename the active directory object: " + ex.ToString(), ex);
                ExceptionMessageBox emsg = new ExceptionMessageBox(newException);
                emsg.Show(System.Windows.Forms.Application.OpenForms["Framework"]);
            }
        }
    }
}
