using System;
using System.Windows.Forms;
using SolneLio.ActiveAdministrator.AAHelper;
using SolneLio.Active_Administrator.Common;
using System.DirectoryServices;
using System.DirectoryServices.ActiveDirectory;

namespace SolneLio.Active_Administrator.Group_Policy
{
    /// <summary>
    /// Process-wide coordinator for the policy screens. Every field is static, so all state is
    /// shared through the single instance from Instance, and screens stay in step by subscribing to
    /// its events.
    /// </summary>
    public class GroupPolicyManager
    {
        private static GroupPolicyManager _controller;

        private static DirectoryEntry _currentGpoContainer = null;
        private static string _gpoRepositoryLocation = null;
        private static string _gpoHistoryLocation = null;

        private static Forest _currentForest = null;
        private static DomainController _currentDomainController = null;
        private static Domain _currentDomain = null;
        private static ReadOnlySiteCollection _sites = null;
        private static CWGPOList _CWGPOList = null;
        private static CWGPOList.GroupPolicyObjectList _theGroupPolicyObjectList = null;

        private static CWRSoP _CWRSoP = null;
        private static CWGPEventComputerNode _CWGPEventComputerNode = null;
        private static CWRSoP.CWRSoPQueryList _CWRSoPQueryList = null;

        /// <summary>
        /// The two locks must be separate objects. Each is a distinct string instance, so the
        /// Instance lock and the CWRSoP lock do not block each other.
        /// </summary>
        private static object _lockObject = "For locking";
        private static object _lockObject2 = "For locking";

        /// <summary>
        /// This is static, so once any screen sets it, every screen treats navigation as already
        /// set up.
        /// </summary>
        private static bool _navigationInitialized = false;


        // Events
        public event cstEventPropertiesChanged_EventHandler cstEventPropertiesChanged_Event;


        // Event Delegates
        public delegate void cstEventPropertiesChanged_EventHandler(object sender, CSTEventProperties_EventArgs e);

        // Events
        public event cstSelectionChanged_EventHandler cstSelectionChanged_Event;

        // Event Delegates
        public delegate void cstSelectionChanged_EventHandler(object sender, CSTSelectionChanged_EventArgs e);


        // Events
        public event requestGpoPanelRefresh_EventHandler requestGpoPanelRefresh_Event;

        // Event Delegates
        public delegate void requestGpoPanelRefresh_EventHandler();


        // Events
        public event refreshGpoRepositoryBrowser_EventHandler refreshGpoRepositoryBrowser_Event;

        // Event Delegates
        public delegate void refreshGpoRepositoryBrowser_EventHandler(object sender, GpoRepository_EventArgs e);


        // Events
        public event refreshGpoRepositoryTab_EventHandler refreshGpoRepositoryTab_Event;

        // Event Delegates
        public delegate void refreshGpoRepositoryTab_EventHandler(object sender, GpoRepository_EventArgs e);


        // Events
        public event refreshRsopTab_EventHandler refreshRsopTab_Event;

        // Event Delegates
        public delegate void refreshRsopTab_EventHandler(object sender, Rsop_EventArgs e);



        // Singleton Class Constructor
        private GroupPolicyManager()
        {
            // Domain Controller current forest and all of the sites
            _currentForest = Forest.GetCurrentForest();
            // Sites are read once here and never refreshed, so sites added later are not seen
            // until the process restarts.
            _sites = _currentForest.Sites;

            // Get the domain controller for the current domain
            _currentDomain = Domain.GetCurrentDomain();
            // The controller is found once, when the manager is built. Later operations keep using
            // it even if it becomes unreachable.
            _currentDomainController = _currentDomain.FindDomainController();
        }



        /// <summary>
        /// These instance fields are never assigned here, so GpoRepository, GpoRepositoryDomain and
        /// the history object read as null unless set elsewhere.
        /// </summary>
        private SolneLio.ActiveAdministrator.AAHelper.CWGPORepository _gpoRepository;
        private static string _currentGpoRepositoryDomain;
        private SolneLio.ActiveAdministrator.AAHelper.CWGPOHistory _gpoHistory;
        // Singleton Class Instance
        public static GroupPolicyManager Instance
        {
            get
            {
                // Does the singleton need to be instantiated?
                lock (_lockObject)
                {
                    // The null check sits inside the lock so that two threads racing on the first
                    // access cannot both build the manager and its directory lookups.
                    if (_controller == null)
                    {
                        // The constructor queries the directory, so the first call to Instance
                        // blocks and throws if no forest or domain can be reached. Because
                        // _controller stays null after a failure, the next call tries again.
                        _controller = new GroupPolicyManager();
                    }
                }

                return _controller;
            }
        }

        // Object to store and retrieve info about this GPM
        public CWRSoP CWRSoP
        {
            get
            {
                // Does the object need to be instantiated?
                lock (_lockObject2)
                {
                    // Created lazily under its own lock so every caller shares one CWRSoP for the
                    // life of the process.
                    if (_CWRSoP == null)
                    {
                        _CWRSoP = new CWRSoP();
                    }
                }
                return _CWRSoP;
            }
        }

        public CWGPEventComputerNode CWGPEventComputerNode
        {
            get
            {
                return _CWGPEventComputerNode;
            }
            set
            {
                _CWGPEventComputerNode = value;
            }
        }

        public CWGPOList CWGPOList
        {
            get
            {
                return _CWGPOList;
            }
            set
            {
                _CWGPOList = value;
            }
        }

        public CWRSoP.CWRSoPQueryList RsopPastQueryList
        {
            get
            {
                return _CWRSoPQueryList;
            }
            set
            {
                _CWRSoPQueryList = value;
            }
        }


        public CWGPOList.GroupPolicyObjectList theGroupPolicyObjectList
        {
            get
            {
                return _theGroupPolicyObjectList;
            }
            set
            {
                _theGroupPolicyObjectList = value;
            }
        }

        // The GPO Container the selected item in the Group tree
        public DirectoryEntry CurrentGpoContainer
        {
            get
            {
                return _currentGpoContainer;
            }
            set
            {
                _currentGpoContainer = value;
            }
        }

        // The GPO repository
        public SolneLio.ActiveAdministrator.AAHelper.CWGPORepository GpoRepository
        {
            get
            {
                return _gpoRepository;
            }
        }

        // The domain of the GPO repository
        public string GpoRepositoryDomain
        {
            get
            {
                return _currentGpoRepositoryDomain;
            }
        }

        // The location of the GPO repository
        public string GpoRepositoryLocation
        {
            get
            {
                return _gpoRepositoryLocation;
            }
            set
            {
                // The location of the GPO repository
                _gpoRepositoryLocation = value;
            }
        }

        // The location of the GPO History
        public string GpoHistoryLocation
        {
            get
            {
                return _gpoHistoryLocation;
            }
            set
            {
                // The location of the GPO History
                _gpoHistoryLocation = value;
            }
        }


        // Refreshes the Panel
        public void RefreshPanel(ADObject adObject)
        {
            // The container is replaced before subscribers are notified, so handlers that read
            // CurrentGpoContainer see the new selection. adObject must not be null, and the
            // previous DirectoryEntry is not disposed here.
            _currentGpoContainer = new DirectoryEntry(adObject.Path);

            // Tell everyone that the Left and Bottom GPO panel
            // should be refreshed.
            if (requestGpoPanelRefresh_Event != null)
            {
                // Handlers run on the caller's thread. An exception from any one of them stops the
                // rest and propagates to the caller.
                this.requestGpoPanelRefresh_Event();
            }
        }


        // If turned on it will show GPOs that are NOT linked anywhere in the browser panel
        private bool _showUnlinkedGPOs;
        public bool ShowUnlinkedGPOs
        {
            get
            {
                return _showUnlinkedGPOs;
            }
            set
            {
                _showUnlinkedGPOs = value;
            }
        }

        // IF false, then the panel needs to be initialized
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




        // Called to change the selection of the GPO Events tab by the up and
        // down key presses by the User in the left hand tree.
        public void ChangeCurrentCSTEventSelection(bool upDownFlag)
        {
            // Pass on that an event handler has been called and where the
            // event came from
            if (cstSelectionChanged_Event != null)
            {
                // The flag is passed through unchanged so subscribers can tell an up key press
                // from a down key press. Nothing is raised when there are no subscribers.
                cstSelectionChanged_Event(this, new CSTSelectionChanged_EventArgs(upDownFlag));
            }
        }



        // Called when the User changes the properties of an event
        public void ChangeEventProperties(CWGPEventComputerNode.CWOUEvent gpoEvent)
        {
            // Pass on that an event handler has been called and where the
            // event came from
            if (cstEventPropertiesChanged_Event != null)
            {
                // The event object is handed to subscribers as given. Null is not checked here, so
                // each handler must handle it.
                cstEventPropertiesChanged_Event(this, new CSTEventProperties_EventArgs(gpoEvent));
            }
        }
    }
}
