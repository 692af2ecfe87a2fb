using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using SolneLio.Active_Administrator.Common;
using System.DirectoryServices.ActiveDirectory;
using System.DirectoryServices;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win;

namespace SolneLio.Active_Administrator.Security
{
	/// <summary>
	/// Process-wide singleton. All state lives in static fields, so every caller of Instance shares
	/// one current entry, one set of roots and one permission set.
	/// </summary>
	public class SecurityManager
	{
		#region Static (shared) vars

		private static DirectoryEntry _currentDirectoryEntry = null;
		private static DirectoryEntry _rootDSE = null;
		private static DirectoryEntry _schemaRoot = null;
		private static DirectoryEntry _extendedRightsRoot = null;
		private static bool _navigationInitialized = false;
		private static SolneLio.ActiveAdministrator.AAHelper.CWADPermissions _CWADPermissions = null;
		#endregion

		#region Non-static vars

		/// <summary>
		/// Both locks are string literals with the same text. Interned literals are a single
		/// object, so the two locks are one monitor, and any other code that locks on this literal
		/// shares it too.
		/// </summary>
		private static object _lockObject = "For locking";
		private static object _lockObject2 = "For locking";

		#endregion

		#region Events

		/// <summary>
		/// Instance events. Because there is only one instance, every subscriber gets every
		/// notification until it unsubscribes.
		/// </summary>
		public event adBrowserNodeSelectedEventHandler adBrowserNodeSelectedEvent;
		public delegate void adBrowserNodeSelectedEventHandler(object sender, LdapPath_EventArgs e);

        public event adBrowserAddNamingContextsEventHandler adBrowserAddNamingContextsEvent;
		public delegate void adBrowserAddNamingContextsEventHandler(object sender, NamingContextList_EventArgs e);

        public event adBrowserAddChildObjectEventHandler adBrowserAddChildObjectEvent;
		public delegate void adBrowserAddChildObjectEventHandler(object sender, ADObject_EventArgs e);

        public event containerObjectsItemSelectedEventHandler containerObjectsItemSelectedEvent;
		public delegate void containerObjectsItemSelectedEventHandler(object sender, ADObject_EventArgs e);


		#endregion

		#region Constructor

		private SecurityManager()
		{
			// Starts with an unbound entry so CurrentDirectoryEntry is never null before the first
			// node is selected.
			_currentDirectoryEntry = new DirectoryEntry(); // Create new empty DirectoryEntry.
			GetRootNodesForSearches();
		}

		#endregion
		
		#region Public Methods

		// Determines if an instance of the SecurityManager has been created for the session, is so, returns it, otherwise creates it.
		public static SecurityManager Instance
		{
			get
			{
				// The lock makes sure only one thread runs the constructor. The field is read
				// after the lock is released, but once it is set it is never reset.
				lock (_lockObject)
				{
					if (_manager == null)
					{
						// Creating the instance binds to rootDSE right away, so the first Instance
						// access needs a reachable directory. If that bind throws, _manager stays
						// null and the next access tries again.
						_manager = new SecurityManager();
					}
				}
				return _manager;
			}
		}

        // Gets the ActiveAdministrator Permissions (if not existing, they are created)
        public SolneLio.ActiveAdministrator.AAHelper.CWADPermissions CWADPermissions
        {
            get
            {
				// Builds the permission set lazily, only once per process. Assigning null through
				// nothing else means it is created at most once.
				lock (_lockObject2)
				{
                    if (_CWADPermissions == null)
                    {
                        _CWADPermissions = new ActiveAdministrator.AAHelper.CWADPermissions();
                    }
                }
				return _CWADPermissions;
            }
        }

        // Set the root node for Security Administration
		public DirectoryEntry CurrentDirectoryEntry
		{
			get
			{
				return _currentDirectoryEntry;
			}
			set
			{
				_currentDirectoryEntry = value;
			}
		}

		// Getter/Setter to determine if the adBrowser has been initlized
		public bool NavigationInitialized
		{
			get
			{
				return _navigationInitialized;
			}
			set
			{
				_navigationInitialized = value;
			}
		}

		// Getter/Setter for the RootDSE Object
		public DirectoryEntry RootDSE
		{
			get
			{
				return _rootDSE;
			}
			set
			{
				_rootDSE = value;
			}
		}

		// Used for Navigation root node and calculating group memebership roll-up
		public DirectoryEntry SchemaRoot
		{
			get
			{
				return _schemaRoot;
			}
			set
			{
				_schemaRoot = value;
			}
		}

		// Used for Navigation root node
		public DirectoryEntry ExtendedRightsRoot
		{
			get
			{
				return _extendedRightsRoot;
			}
			set
			{
				_extendedRightsRoot = value;
			}
		}

		// Invokes the delegate when the ADObject is changed
        public void SelectedContainerChanged(ADObject container)
		{
			OnSelectedContainerChanged(container);
		}

		// Invokes the delegate event
		protected void OnNamingContextsChanged(ReadOnlyStringCollection partitions, string dcName, TreeNode parentNode)
		{
			if(adBrowserAddNamingContextsEvent != null)
			{
				adBrowserAddNamingContextsEvent(this, new NamingContextList_EventArgs(partitions, dcName, parentNode));
			}
		}

		// Invokes the delegate event
		protected void OnNamingContextsChanged(ReadOnlyStringCollection partitions, string dcName, UltraTreeNode parentNode)
		{
			if (adBrowserAddNamingContextsEvent != null)
			{
				adBrowserAddNamingContextsEvent(this, new NamingContextList_EventArgs(partitions, dcName, parentNode));
			}
		}

		// Invokes the delegate event
		protected void OnAdChildrenChanged(ADObject adObject, TreeNode parentNode)
		{
			if(adBrowserAddChildObjectEvent != null)
			{
				adBrowserAddChildObjectEvent(this, new ADObject_EventArgs(adObject, parentNode));
			}
		}

		// Invokes the delegate event
		protected void OnAdChildrenChanged(ADObject adObject, UltraTreeNode parentNode)
		{
			if (adBrowserAddChildObjectEvent != null)
			{
				adBrowserAddChildObjectEvent(this, new ADObject_EventArgs(adObject, parentNode));
			}
		}

		// Invokes the delegate event
		protected void OnAdBrowserNodeSelected(string path)
		{
			if(adBrowserNodeSelectedEvent != null)
			{
				adBrowserNodeSelectedEvent(this, new LdapPath_EventArgs(path));
			}
		}

		// Invokes the delegate event
		protected void OnSelectedContainerChanged(ADObject containerObject)
		{
			if(containerObjectsItemSelectedEvent != null)
			{
				containerObjectsItemSelectedEvent(this, new ADObject_EventArgs(containerObject));
			}
		}

		// Gets the child nodes of the parameter and adds them to the invokee
		public void LoadNamingContexts(DomainController dc, TreeNode parentNode)
		{
			try
			{
				ReadOnlyStringCollection names = dc.Partitions; // Locate nodes that contain domain controllers.

				// Reading dc.Partitions happens before the event, so a failure there raises no
				// event at all. Only NullReferenceException is caught. Other directory errors
				// reach the caller.
				OnNamingContextsChanged(names, dc.Name, parentNode);
			}
			catch (NullReferenceException) // if no children are located, catch the exception and notify the user.
			{
				MessageBox.Show("Unable to locate partitions for Domain Controller:  " + dc.Name, "Error Locating Partitions", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		//similar to LoadNamingContexts
		public void LoadNamingContexts(DomainController dc, UltraTreeNode parentNode)
		{
			try
			{
				ReadOnlyStringCollection names = dc.Partitions; // Locate nodes that contain domain controllers.
				OnNamingContextsChanged(names, dc.Name, parentNode);
			}
			catch (NullReferenceException) // if no children are located, catch the exception and notify the user.
			{
				MessageBox.Show("Unable to locate partitions for Domain Controller:  " + dc.Name, "Error Locating Partitions", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}


		// User has selected a node - Invoke the Event
		public void AdBrowserNodeSelected(ADObject adObject)
		{
			// Replaces the current entry before raising the event, so handlers that read
			// CurrentDirectoryEntry see the new selection. The old entry is not disposed.
			_currentDirectoryEntry = new DirectoryEntry(adObject.Path);
			OnAdBrowserNodeSelected(adObject.Path);
		}

		// Load the children of the node, and add to the treeview.
		public void LoadAdChildren(ADObject container, TreeNode parentNode)
		{
			DirectoryEntry parent = new DirectoryEntry(container.Path);
			ADObject adObject;

			// Children are listed lazily, and each one raises a separate event, so handlers add
			// nodes one by one while the enumeration is still open. An empty container raises no
			// events.
			foreach (DirectoryEntry sibling in parent.Children)
			{
				// Create a new ADObject with the given info.
				adObject = new ADObject(sibling.Name, sibling.SchemaClassName, sibling.Path, false);

				// Add the new child to the tree.
				OnAdChildrenChanged(adObject, parentNode);
			}
		}

		//similar to LoadAdChildren
		public void LoadAdChildren(ADObject container, UltraTreeNode parentNode)
		{
			DirectoryEntry parent = new DirectoryEntry(container.Path);
			ADObject adObject;

			foreach (DirectoryEntry sibling in parent.Children)
			{
				// Create a new ADObject with the given info.
				adObject = new ADObject(sibling.Name, sibling.SchemaClassName, sibling.Path, false);

				// Add the new child to the tree.
				OnAdChildrenChanged(adObject, parentNode);
			}
		}

		// Grabs the ActiveDirectory specific nodes.
		private void GetRootNodesForSearches()
		{
			string schemaNamingContext;
			string configurationNamingContext;
			string extendedRightsPath;

			// These entries bind to the default domain of the current security context, not to a
			// domain controller that was passed in.
			_rootDSE = new DirectoryEntry("LDAP://rootDSE"); // Get the Root DSE object from AD.

			schemaNamingContext = (string)_rootDSE.Properties["schemaNamingContext"].Value; // The Schema Naming Context is used to get the fields of objects and their types, etc.
			configurationNamingContext = (string)_rootDSE.Properties["configurationNamingContext"].Value;
			// Example: with configurationNamingContext "CN=Configuration,DC=corp,DC=example", this
			// gives "CN=Extended-Rights,CN=Configuration,DC=corp,DC=example".
			extendedRightsPath = "CN=Extended-Rights," + configurationNamingContext; // This node hodls all the Extended Rights required for advanced security setup.

			// Get the schema and extended rights nodes.
			_schemaRoot = new DirectoryEntry("LDAP://" + schemaNamingContext);
			_extendedRightsRoot = new DirectoryEntry("LDAP://" + extendedRightsPath);
		}
		#endregion

		#region Static (shared) methods

		// Singleton handling elements
		static SecurityManager _manager;
		
		#endregion
	}
}
