using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.DirectoryServices.ActiveDirectory;
using SolneLio.ActiveAdministrator.AAHelper;



namespace SolneLio.Active_Administrator.Common
{
	/// <summary>
	/// Used by the event of sending selected domaincontroller
	/// </summary>
	public class DomainController_EventArgs : EventArgs
	{
		/// <summary>
		/// May be null if the raiser passes null; no check is made here.
		/// </summary>
		private DomainController _domainController = null;

		/// <summary>
		/// Constructor
		/// </summary>
		public DomainController_EventArgs(DomainController domainController)
		{
			_domainController = domainController;
		}

		/// <summary>
		/// DomainController
		/// </summary>
		public DomainController DomainController
		{
			get
			{
				return _domainController;
			}
		}
	}

	/// <summary>
	/// Used by the ChangeNavigationBrowser event
	/// </summary>
	public class ChangeNavigationBrowser_EventArgs : EventArgs
	{
        /// <summary>
        /// Identifies the target browser by key; the key is not checked here against known
        /// browsers.
        /// </summary>
        private string _browserKey;

		/// <summary>
		/// Constructor
		/// </summary>
        /// <param name="browserKey">The unique key of the browser to change to</param>
		public ChangeNavigationBrowser_EventArgs(string browserKey)
		{
			_browserKey = browserKey;
		}

		/// <summary>
		/// The unique key of the ADObject
		/// </summary>
        public string BrowserKey
		{
			get
			{
                return _browserKey;
			}
		}
	}





	/// <summary>
	/// Encapsulates ShowTasksEvents coming from BrowserView to the modules.
	/// </summary>
	public class ShowTasks_EventArgs : EventArgs
	{
		/// <summary>
		/// Tells the receiving handlers which module's tasks to show.
		/// </summary>
		private ModuleEnums _module;

		public ShowTasks_EventArgs(ModuleEnums module)
		{
			// Event type
			_module = module;
		}

        public ModuleEnums Module
		{
			get { return _module; }
		}
	}

	public class CSTEventProperties_EventArgs : EventArgs
	{
        /// <summary>
        /// Wraps a single group-policy event node from the change tracking view for its properties
        /// display.
        /// </summary>
        private CWGPEventComputerNode.CWOUEvent _gpoEvent;

        public CSTEventProperties_EventArgs(CWGPEventComputerNode.CWOUEvent gpoEvent)
		{
			// Event type
			_gpoEvent = gpoEvent;
		}

        public CWGPEventComputerNode.CWOUEvent GPOEvent
		{
			get { return _gpoEvent; }
		}
	}

	public class CSTSelectionChanged_EventArgs : EventArgs
	{
		/// <summary>
		/// A single direction flag; the meaning of true and false is set by whoever raises the
		/// event.
		/// </summary>
		private bool _upDownFlag;

		public CSTSelectionChanged_EventArgs(bool upDownFlag)
		{
			// Event type
			_upDownFlag = upDownFlag;
		}

		public bool UpDownFlag
		{
			get { return _upDownFlag; }
		}
	}

	/// <summary>
	/// Encapulates RSOPEvents for sending to modules with user or computer information.
	/// </summary>
	public class Rsop_EventArgs : EventArgs
	{
		/// <summary>
		/// All three members are settable, so the parameterless constructor lets handlers fill them
		/// in after creation; any left unset stays null.
		/// </summary>
		private RsopParams _rsopParams;

        private CWMemberOf.CGroupMembershipList _userGroupMembershipList;
        private CWMemberOf.CGroupMembershipList _computerGroupMembershipList;
        
		public Rsop_EventArgs()
		{
		}

		/// <summary>
		/// Returns a new Rsop_EventArgs which includes RsopParams containing user account name or computer name
		/// depending upon context.
		/// </summary>
		public Rsop_EventArgs(RsopParams rsopParams)
		{
			_rsopParams = rsopParams;
		}

		public RsopParams RsopParams
		{
			get { return _rsopParams; }
			set { _rsopParams = value; }
		}

        public CWMemberOf.CGroupMembershipList UserGroupMembershipList
        {
            get { return _userGroupMembershipList; }
            set { _userGroupMembershipList = value; }
        }
        public CWMemberOf.CGroupMembershipList ComputerGroupMembershipList
        {
            get { return _computerGroupMembershipList; }
            set { _computerGroupMembershipList = value; }
        }
	}

	/// <summary>
	/// Encapsulates GPOHistory Events for sending to modules with GPO information or "Use Web Report" option..
	/// </summary>
	public class GpoHistory_EventArgs : EventArgs
	{
		/// <summary>
		/// Used to send GPO history data
		/// </summary>
        private CWGPOHistory.GPOItem _item;
		/// <summary>
		/// Used to send Use Web Report
		/// </summary>
		private string _parentDomain;

        /// <summary>
        /// Each constructor fills only one field, so GpoItem and ParentDomain are mutually
        /// exclusive: the unused one is always null and handlers should test which is set.
        /// </summary>
        public GpoHistory_EventArgs(CWGPOHistory.GPOItem item)
		{
			_item = item;
		}

		/// <summary>
		/// Used for the web report case, where only the parent domain is known.
		/// </summary>
		public GpoHistory_EventArgs(string parentDomain)
		{
			_parentDomain = parentDomain;
		}

        public CWGPOHistory.GPOItem GpoItem
		{
			get { return _item; }
		}

		public string ParentDomain
		{
			get { return _parentDomain; }
		}
	}

	/// <summary>
	/// Encapsulates GPORepositoryEvents for sending to modules with GPO information.
	/// </summary>
	public class GpoRepository_EventArgs : EventArgs
	{
		private CWGPORepository.CWGPORepositoryItem _item;

		/// <summary>
		/// Used to send Use Web Report
		/// </summary>
		private string _parentDomain;

		/// <summary>
		/// As with the history args, exactly one of Item or ParentDomain is set depending on the
		/// constructor used.
		/// </summary>
		public GpoRepository_EventArgs(CWGPORepository.CWGPORepositoryItem item)
		{
			_item = item;
		}

		public GpoRepository_EventArgs(string parentDomain)
		{
			_parentDomain = parentDomain;
		}

		public CWGPORepository.CWGPORepositoryItem Item
		{
			get { return _item; }
		}

		public string ParentDomain
		{
			get { return _parentDomain; }
		}
	}

	


	/// <summary>
	/// eventargs for busy mode
	/// </summary>
	public class BusyModeChangedEventArgs : EventArgs
	{
		/// <summary>
		/// True when entering busy mode, false when leaving it; the status text accompanies the
		/// change.
		/// </summary>
		private bool _startBusyMode;
		private string _loadingStatus;

		public BusyModeChangedEventArgs(bool startBusyMode, string loadingStatus)
		{
			_startBusyMode = startBusyMode;
			_loadingStatus = loadingStatus;
		}
		
		public bool StartBusyMode
		{
			get { return _startBusyMode; }
		}

		public string LoadingStatus
		{
			get { return _loadingStatus; }
		}
	}
	
	/// <summary>
	/// Used by the GetServerShareForServiceAccount event
	/// </summary>
	public class ServerShare_EventArgs : EventArgs
	{
		/// <summary>
		/// Holds the server name passed in; no validation is done.
		/// </summary>
		private string _server;

		/// <summary>
		/// Constructor
		/// </summary>
		public ServerShare_EventArgs(string server)
		{
			_server = server;

		}

		/// <summary>
		/// The Server Share 
		/// </summary>
		public string Server
		{
			get
			{
				return _server;
			}
		}
	}

    public class ManagedDCsChangedEventArgs : EventArgs
    {
        /// <summary>
        /// The list is shared by reference with the raiser, not copied.
        /// </summary>
        private DomainControllerList _managedDCs;

        public ManagedDCsChangedEventArgs(DomainControllerList managedDCs)
        {
            // Event type
            _managedDCs = managedDCs;
        }

        public DomainControllerList ManagedDomainControllers
        {
            get { return _managedDCs; }
        }
    }
	
	/// <summary>
	/// Used by ADObjects and ADObjectList Events
	/// </summary>
    public class ADObjectList_EventArgs : EventArgs
    {
    	/// <summary>
    	/// The domain controller is kept as a name string here, unlike DomainController_EventArgs,
    	/// which holds the object.
    	/// </summary>
    	private string _dc;
    	/// <summary>
    	/// The entries are passed on without being copied or disposed, so whoever owns them must
    	/// dispose of them.
    	/// </summary>
    	private List<DirectoryEntry> _adObjectList;
		private RefreshOptions _options;

		/// <summary>
		/// Constructor
		/// </summary>
    	/// <param name="options">RefreshOptions</param>
		public ADObjectList_EventArgs(string dc, List<DirectoryEntry> adObjectList, RefreshOptions options)
    	{
    		_dc = dc;
    		_adObjectList = adObjectList;
			_options = options;
    	}


		
		/// <summary>
		/// DomainController
		/// </summary>
		public string DomainController
    	{
    		get
    		{
    			return _dc;
    		}
    	}
		
		/// <summary>
		/// AdObjectList
		/// </summary>
    	public List<DirectoryEntry> AdObjectList
    	{
    		get
    		{
    			return _adObjectList;
    		}
    	}


		/// <summary>
		/// RefreshOptions
		/// </summary>
		public RefreshOptions RefreshOptions
		{
			get
			{
				return _options;
			}
		}
    }

}
