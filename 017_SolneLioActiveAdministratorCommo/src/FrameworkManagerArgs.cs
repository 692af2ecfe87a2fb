/*
 * Event-argument types that carry directory, policy, permission and tree-node data from whoever
 * raises an event to its handlers. Each stores its values only in its constructor and exposes them
 * through getters without setters, so the payload is fixed once raised. Where a type has several
 * constructors, each fills a different subset of fields, and the properties for the rest return
 * null.
 */
using System;
using Infragistics.Win.UltraWinTabControl;
using System.DirectoryServices.ActiveDirectory;
using Infragistics.Win.UltraWinToolbars;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;

namespace SolneLio.Active_Administrator.Common
{
    /// <summary>
    /// Carries a name, description and guid text exactly as given, with no validation or parsing.
    /// </summary>
    public class AT_Changed : EventArgs
    {
        // Private Data list
        private string name;
        private string description;
        private string guid;

        //stuffs the variables
        public AT_Changed(string inName, string inDescription, string inGuid)
        {
            name = inName;
            description = inDescription;
            guid = inGuid;
        }

        //makes them user accesable
        public string Name
        {
            get { return name; }
        }
        public string Description
        {
            get { return description; }
        }
        public string GUID
        {
            get { return guid; }
        }

    }
    /// <summary>
    /// Pairs a permissions container with the ATName string passed alongside it.
    /// </summary>
    public class AT_Permissions_EventArgs : EventArgs
    {
        private ObjectPermissionContainer _PermCont;
        private string _ATName;

        public AT_Permissions_EventArgs(ObjectPermissionContainer Perms, string atName)
        {
            _PermCont = Perms;
            _ATName = atName;
        }

        public ObjectPermissionContainer Permissions
        {
            get { return _PermCont; }
        }

        public string ATName
        {
            get { return _ATName; }
        }
    }

    /// <summary>
    /// Only one of Domain and DomainPath is filled, depending on the constructor used; the other
    /// property returns null.
    /// </summary>
    public class Domain_EventArgs : EventArgs
    {
        private Domain _domain;
        private string _domainPath;


        public Domain_EventArgs(Domain domain)
        {
            _domain = domain;
        }

        public Domain_EventArgs(string domainPath)
        {
            _domainPath = domainPath;
        }

        public Domain Domain
        {
            get { return _domain; }
        }

        public string DomainPath
        {
            get { return _domainPath; }
        }
    }

    /// <summary>
    /// Wraps an ADObject exposed as SiteObject; nothing here checks what kind of object it is.
    /// </summary>
    public class Site_EventArgs : EventArgs
    {
        private ADObject _adObject;

        public Site_EventArgs(ADObject adObject)
        {
            _adObject = adObject;
        }

        public ADObject SiteObject
        {
            get { return _adObject; }
        }
    }

    /// <summary>
    /// Uses a Windows Forms TreeNode as the parent, unlike ADObject_EventArgs, which also accepts
    /// an UltraTreeNode.
    /// </summary>
    public class GpoContainer_EventArgs : EventArgs
    {
        private ADObject _containerObject;
        private TreeNode _parentNode;

        public GpoContainer_EventArgs(TreeNode parentNode, ADObject containerObject)
        {
            _containerObject = containerObject;
            _parentNode = parentNode;
        }

        public ADObject ContainerObject
        {
            get { return _containerObject; }
        }

        public TreeNode ParentNode
        {
            get { return _parentNode; }
        }

    }

    /// <summary>
    /// Wraps a GroupPolicyObject, whose display name was already read from the directory when it
    /// was constructed.
    /// </summary>
    public class Gpo_EventArgs : EventArgs
    {
        private GroupPolicyObject _gpo;

        public Gpo_EventArgs(GroupPolicyObject gpo)
        {
            _gpo = gpo;
        }

        public GroupPolicyObject GPO
        {
            get { return _gpo; }
        }
    }

    /// <summary>
    /// At most one of ParentNode and UltraParentNode is set: the two-argument constructors fill one
    /// each, and the single-argument one leaves both null.
    /// </summary>
    public class ADObject_EventArgs : EventArgs
    {
        private ADObject _adObject;
        private TreeNode _parentNode;
        private UltraTreeNode _ultraParentNode;

        public ADObject_EventArgs(ADObject adObject)
        {
            _adObject = adObject;
        }

        public ADObject_EventArgs(ADObject adObject, TreeNode parentNode)
        {
            _adObject = adObject;
            _parentNode = parentNode;
        }

        public ADObject_EventArgs(ADObject adObject, UltraTreeNode parentNode)
        {
            _adObject = adObject;
            _ultraParentNode = parentNode;
        }

        public ADObject AdObject
        {
            get { return _adObject; }
        }

        public TreeNode ParentNode
        {
            get { return _parentNode; }
        }

        public UltraTreeNode UltraParentNode
        {
            get { return _ultraParentNode; }
        }
    }


    /// <summary>
    /// Passes the DomainControllerList reference itself, so handlers share the sender's list and
    /// its later changes rather than a snapshot.
    /// </summary>
    public class DomainControllerList_EventArgs : EventArgs
    {
        private DomainControllerList _managedDCs;

        public DomainControllerList_EventArgs(DomainControllerList managedDCs)
        {
            _managedDCs = managedDCs;
        }

        public DomainControllerList ManagedDomainControllers
        {
            get { return _managedDCs; }
        }
    }

    /// <summary>
    /// Names the domain controller a set of naming contexts came from, with a parent node of either
    /// tree type; the unused node property returns null.
    /// </summary>
    public class NamingContextList_EventArgs : EventArgs
    {
        private ReadOnlyStringCollection _namingContexts;
        private string _dcName;
        private TreeNode _parentNode;
        private UltraTreeNode _ultraParentNode;

        public NamingContextList_EventArgs(ReadOnlyStringCollection namingContexts, string dcName, TreeNode parentNode)
        {
            _namingContexts = namingContexts;
            _dcName = dcName;
            _parentNode = parentNode;
        }

        public NamingContextList_EventArgs(ReadOnlyStringCollection namingContexts, string dcName, UltraTreeNode parentNode)
        {
            _namingContexts = namingContexts;
            _dcName = dcName;
            _ultraParentNode = parentNode;
        }

        public ReadOnlyStringCollection NamingContexts
        {
            get { return _namingContexts; }
        }

        public string DomainControllerName
        {
            get { return _dcName; }
        }

        public TreeNode ParentNode
        {
            get { return _parentNode; }
        }

        public UltraTreeNode UltraParentNode
        {
            get { return _ultraParentNode; }
        }

    }

    /// <summary>
    /// Carries a single path string unchanged.
    /// </summary>
    public class LdapPath_EventArgs : EventArgs
    {
        private string _path;

        public LdapPath_EventArgs(string path)
        {
            _path = path;
        }

        public string Path
        {
            get { return _path; }
        }
    }
}
