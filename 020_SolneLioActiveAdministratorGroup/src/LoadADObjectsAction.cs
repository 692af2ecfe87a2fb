/*
 * Fills a tree with Active Directory objects by enumerating a DirectoryEntry's direct children and
 * adding a node for each child of the wanted schema classes. Each added node carries an ADObject
 * with the entry's name, class and path in its Tag. Each also gets an empty placeholder child, so
 * it can be expanded before its own children are read. The class also lazily creates and caches
 * the group policy object list on the shared manager.
 */
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTree;
using SolneLio.Active_Administrator.Common;
using SolneLio.ActiveAdministrator.AAHelper;
using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.DirectoryServices.ActiveDirectory;
using System.Security.Principal;
using System.Windows.Forms;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    public class LoadADObjectsAction : GroupPolicyAction
    {
        UltraTree _treeView;
        public LoadADObjectsAction()
        {
        }

        public LoadADObjectsAction(UltraTree treeview)
        {
            _treeView = treeview;
        }

        /// <summary>
        /// Adds only children whose schema class is "organizationalUnit"; other children are
        /// skipped.
        /// </summary>
        protected void LoadOrganizationalUnits(DirectoryEntry directoryEntry, UltraTreeNode parentNode)
        {
            foreach (DirectoryEntry childEntry in directoryEntry.Children)
            {
                string[] names = childEntry.Name.Split(new char[] { '=' });
                if (childEntry.SchemaClassName == "organizationalUnit")
                {
                    AddObject(childEntry, parentNode);
                }
            }
        }

        /// <summary>
        /// Uses the same filter as the DirectoryEntry overload, but binds to the ADObject's Path
        /// first.
        /// </summary>
        protected void LoadOrganizationalUnits(ADObject adObject , UltraTreeNode parentNode)
        {
            DirectoryEntry Entry = new DirectoryEntry(adObject.Path);
            foreach (DirectoryEntry childEntry in Entry.Children)
            {
                string[] names = childEntry.Name.Split(new char[] { '=' });
                if (childEntry.SchemaClassName == "organizationalUnit")
                {
                    AddObject(childEntry, parentNode);
                }
            }
        }

        /// <summary>
        /// Keeps organizational units, computers and containers; any other class, such as users or
        /// groups, is skipped.
        /// </summary>
        protected void LoadContainersOUsAndComputers(ADObject adObject, UltraTreeNode parentNode)
        {
            DirectoryEntry Entry = new DirectoryEntry(adObject.Path);
            foreach (DirectoryEntry childEntry in Entry.Children)
            {
                string[] names = childEntry.Name.Split(new char[] { '=' });
                if (childEntry.SchemaClassName == "organizationalUnit" || childEntry.SchemaClassName == "computer" || childEntry.SchemaClassName == "container")
                {
                    AddObject(childEntry, parentNode);
                }
            }
        }
        private void AddObject(DirectoryEntry entry, UltraTreeNode parentNode)
        {
            ADObject adObject = new ADObject(entry.Name, entry.SchemaClassName, entry.Path, false);
            UltraTreeNode newNode = new UltraTreeNode();
            // Drops the three-character RDN prefix from the name, so "OU=Sales" becomes "Sales"
            // and "CN=PC01" becomes "PC01".
            newNode.Text = entry.Name.Remove(0, 3);
            newNode.Tag = adObject;

            SetADIcon(newNode, entry.SchemaClassName, false, false);
            parentNode.Nodes.Add(newNode);

            AddDummyNode(newNode);
        }

        private void AddDummyNode(UltraTreeNode parentNode)
        {
            UltraTreeNode newNode = new UltraTreeNode();
            ADObject adObject = new ADObject(null, false);
            newNode.Tag = adObject;
            newNode.Text = "";
            SetIcon(newNode, ImageEnums.OrganizationalUnit);
            parentNode.Nodes.Add(newNode);
        }

        /// <summary>
        /// Creates the CWGPOList on first use and fetches the list once. After that the cached list
        /// is returned whatever domain is passed.
        /// </summary>
        private CWGPOList.GroupPolicyObjectList GetListOfGpoObjects(Domain domain)
        {
            if (_groupPolicyManager.CWGPOList == null)
            {
                _groupPolicyManager.CWGPOList = new CWGPOList();
            }
            
            if (_groupPolicyManager.theGroupPolicyObjectList == null)
            {
                _groupPolicyManager.theGroupPolicyObjectList = 
                    _groupPolicyManager.CWGPOList.GetGroupPolicyObjectList(domain.Name);
            }
            return _groupPolicyManager.theGroupPolicyObjectList;
        }
    }
}
