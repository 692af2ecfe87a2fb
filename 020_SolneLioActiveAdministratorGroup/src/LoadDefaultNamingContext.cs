/*
 * Adds the domain naming context of one domain controller as a single child of a tree node. The
 * constructor empties the node. Execute reads defaultNamingContext from the controller's RootDSE,
 * binds to that distinguished name on the same controller, and adds a node tagged with an ADObject
 * for the resulting path, plus a placeholder child. Any failure is reported in a message box and
 * leaves the node empty.
 */
using System;
using System.DirectoryServices;
using System.DirectoryServices.ActiveDirectory;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using SolneLio.Active_Administrator.Common;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
	/// <summary>
	/// Deriving from GpoAction means that construction also looks up the GPO tab controls.
	/// </summary>
	public class LoadDefaultNamingContext : GpoAction
	{
        private UltraTreeNode _parentNode;
        private DomainController _domainController;

		public LoadDefaultNamingContext(UltraTreeNode parentNode, DomainController dc)
        {
            _parentNode = parentNode;
            _domainController = dc; 
            _parentNode.Nodes.Clear();
        }

        public override void Execute()
        {
            try
            {
                // Both binds name the controller explicitly, so the naming context is read from
                // that server rather than from the caller's default domain.
                DirectoryEntry rootDSE = new DirectoryEntry( "LDAP://" + _domainController.Name + "/RootDSE");
                string dn = rootDSE.Properties["defaultNamingContext"][0].ToString();
                DirectoryEntry entry = new DirectoryEntry( "LDAP://" + _domainController.Name + "/" + dn); 

                // Create parent node entry for the domain naming context.
                UltraTreeNode parentNode = new UltraTreeNode();
                parentNode.Tag = new SolneLio.Active_Administrator.Common.ADObject(entry.Path, false); 
                parentNode.Text = ParsingHelper.ParsePartitionDN(entry.Name);
                SetADIcon(parentNode, entry.SchemaClassName, false, false);
                _parentNode.Nodes.Add(parentNode); 

                // Create empty child node until node is selected. 
                UltraTreeNode childNode = new UltraTreeNode(); // Dummy child node to add expander. 
                childNode.Text = "<error>"; 
                parentNode.Nodes.Add(childNode); 
            }
            catch (Exception ex)
            {
                Microsoft.SqlServer.MessageBox.ExceptionMessageBox box = new Microsoft.SqlServer.MessageBox.ExceptionMessageBox(ex);
                box.Show(Application.OpenForms["Framework"]);
            }
        }

	}
}
