/*
 * Holds the application's shared Active Directory navigation state in one lazily created instance
 * whose fields are all static: the managed domain controller list, the current and restore-target
 * controllers, the current domain and forest, and folder paths read from the registry. The
 * constructor loads the managed list from the configuration file, falls back to the current
 * domain's PDC, and uses the first entry as both the current and the restore controller. Setting
 * the managed list, the restore controller or the server share raises the matching event so
 * subscribers can react. GotoContainer passes navigation requests to the gotoContainerEvent
 * subscribers, and LoadRegistrySettings fills the share and folder paths after creation.
 */
using System;
using System.Windows.Forms;
using System.DirectoryServices;
using System.DirectoryServices.ActiveDirectory;
using System.Collections.Generic;
using System.Security.Principal;
using Microsoft.Win32;
using Microsoft.SqlServer.MessageBox;

namespace SolneLio.Active_Administrator.Common
{
    public class NavigationManager
	{
		/// <summary>
		/// Guards only the lazy creation in Instance; the other static fields are read and written
		/// without this lock.
		/// </summary>
		private static object _lockObject = "For locking";
		private static string _source = "NavigationManager";
		private static DomainControllerList _managedDomainControllers;
		private static DomainController _currentDomainController = null;
		/// <summary>
		/// Target controller for restore operations; it starts equal to the current controller and
		/// raises RestoreDCChangedEvent only when set through RestoreToThisDomainController.
		/// </summary>
		private static DomainController _restoreDomainController = null;
		private static Domain _currentDomain = null;
		private static Forest _currentForest = null;
		private static List<string> _allDomains = null;

		public delegate void GotoContainerEventHandler( object sender, ADObjectList_EventArgs e );
        public delegate void ManagedDCsChangedEventHandler( object sender, DomainControllerList_EventArgs e );
        public delegate void RestoreDCChangedEventHandler( object sender, DomainController_EventArgs e );
        public delegate void ServerChangedEventHandler( object sender, ServerShare_EventArgs e );

        public event GotoContainerEventHandler gotoContainerEvent;
        public event ManagedDCsChangedEventHandler ManagedDCsChangedEvent;
        public event RestoreDCChangedEventHandler RestoreDCChangedEvent;
        public event ServerChangedEventHandler ServerChangedEvent;
   
        /// <summary>
        /// Registry paths under HKEY_LOCAL_MACHINE; each Read method tries the first key and uses
        /// the second only when the first gives null or an empty string.
        /// </summary>
        private const string _preferencesKey = @"SOFTWARE\SolneLio Corporation\Active Administrator\Preferences\";
        private const string _preferencesBackupKey = @"SOFTWARE\Small Wonders Software\Active Administrator\Preferences\";
        
		private static NavigationManager _manager;
		private static string _serverShare;
		private static string _adBackupDir;
		private static string _gpoHistoryDir;
		private static string _gpoRepositoryDir;
	    private static string _activeTemplatesDir;
	    private static string _dataFilePath;

	    /// <summary>
	    /// Private so that instances come only through Instance.
	    /// </summary>
	    private NavigationManager()
		{
			_managedDomainControllers = new DomainControllerList();

			string commonAppData = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
			string solnelioAppDataFolder = System.IO.Path.Combine(commonAppData, @"SolneLio Corporation\Active Administrator");
			_dataFilePath = System.IO.Path.Combine( solnelioAppDataFolder, "Navigation.xml" );

            // If the configuration file gives no entries, the current domain's PDC is added, so
            // the list has at least one entry before index 0 is read below.
            _managedDomainControllers.ReadFromConfigFile();

            if ( _managedDomainControllers.Count < 1 )
                InitializeManagedDCsWithPDC();

			_currentDomain = Domain.GetCurrentDomain();

            // A list entry can hold a name without a resolved controller object; in that case the
            // first name is resolved with a DirectoryServer context.
            if ( _managedDomainControllers.GetDCs()[0] == null )
            {
                DirectoryContext objContext = new DirectoryContext( DirectoryContextType.DirectoryServer, _managedDomainControllers.Names[0] );
                _currentDomainController = DomainController.GetDomainController( objContext );
            }
            else
                _currentDomainController = _managedDomainControllers.GetDCs()[0];

			// Set RestoreDC to the default in the beginning
			_restoreDomainController = _currentDomainController;
			_currentForest = Forest.GetCurrentForest();
			_allDomains = new List<string>();
		}

		/// <summary>
		/// The lock makes concurrent first calls create one instance; later calls return the same
		/// object.
		/// </summary>
		public static NavigationManager Instance
		{
			get
			{
				lock( _lockObject )
				{
					if( _manager == null )
					{
						_manager = new NavigationManager();
					}
				}

				return _manager;
			}
		}

        /// <summary>
        /// Adds only the PDC role owner of the current domain rather than every controller in it.
        /// </summary>
        public void InitializeManagedDCsWithPDC()
        {
            EventLogger.WriteToEventLog( "Initializing Domain and DC", _source );

            // Just get the PDC instead of all DCs
            try
            {
                _currentDomain = Domain.GetCurrentDomain();
                _managedDomainControllers.Add( Domain.GetCurrentDomain().PdcRoleOwner );
            }
            catch ( Exception ex )
            {
                EventLogger.WriteToEventLog( ex );
                Exception ex2 = new Exception( "Unable to connect to Active Directory.  Please verify that you are logged into an Active Directory domain and try again.", ex );
                ExceptionMessageBox emb = new ExceptionMessageBox( ex2, ExceptionMessageBoxButtons.OK, ExceptionMessageBoxSymbol.Error );
                // Shows the wrapped error over the open form named "Framework" before the process
                // ends.
                emb.Show( Application.OpenForms["Framework"] );

                // Ends the process with exit code 0, so the constructor never goes on without a
                // managed controller.
                Environment.Exit( 0 );
            }
        }

		public void SaveManagedDomainControllers()
		{
			_managedDomainControllers.WriteToConfigFile();
		}

		public DomainControllerList ManagedDomainControllers
		{
			get
			{
                // An empty list, for example after a caller clears it, is refilled with the
                // current domain's PDC on the next read.
                if ( _managedDomainControllers.Count < 1 )
                    _managedDomainControllers.Add( Domain.GetCurrentDomain().PdcRoleOwner );
				return _managedDomainControllers;
			}

			// Replaces the list reference and tells ManagedDCsChangedEvent subscribers; the new
			// list is not written to the configuration file until SaveManagedDomainControllers is
			// called.
			set
			{
				_managedDomainControllers = value;
				OnManagedDCsChanged();
			}
		}
		
		public DomainController DomainController
		{
			get
			{
				return _currentDomainController;
			}

			set
			{
				_currentDomainController = value;
			}
		}
		
		public DomainController RestoreToThisDomainController
		{
			get
			{
				return _restoreDomainController;
			}

			set
			{
				_restoreDomainController = value;
				OnRestoreDCChanged();
			}
		}
		public Domain CurrentDomain
		{
			get
			{
				return _currentDomain;
			}
			
			set
			{
				_currentDomain = value;
			}
		}

		public Forest CurrentForest
		{
			get
			{
				return _currentForest;
			}

			set
			{
				_currentForest = value;
			}
		}

		/// <summary>
		/// Setting the share raises OnServerShareChanged, which can also overwrite ADBackupDir.
		/// </summary>
		public string ServerShare
		{
			get
			{
				return _serverShare;
			}

			set
			{
				_serverShare = value;
				OnServerShareChanged();
			}
		}
	
		public string ADBackupDir
		{
			get
			{
				return _adBackupDir;
			}

			set
			{
				_adBackupDir = value;
			}
		}

		public string GPOHistoryDir
		{
			get
			{
				return _gpoHistoryDir;
			}

			set
			{
				_gpoHistoryDir = value;
			}
		}

		public string GPORepositoryDir
		{
			get
			{
				return _gpoRepositoryDir;
			}
			set
			{
				_gpoRepositoryDir = value;
			}
		}

	    public string ActiveTemplatesDir
	    {
	        get { return _activeTemplatesDir; }
	        set { _activeTemplatesDir = value; }
	    }

	    /// <summary>
	    /// Any failure, such as an unreachable or unknown domain, returns null instead of throwing.
	    /// </summary>
	    public DomainController FindOneDomainController( string domain )
		{
			try
			{
				DirectoryContext dc = new DirectoryContext( DirectoryContextType.Domain, domain );
				return DomainController.FindOne( dc );
			}
			catch
			{
				return null;
			}
		}

		public void GotoContainer( string dc, List<DirectoryEntry> adObjectList, RefreshOptions options )
		{
			if( gotoContainerEvent != null )
			{
				gotoContainerEvent( this, new ADObjectList_EventArgs( dc, adObjectList, options));
			}
		}

		public void GotoContainer( List<DirectoryEntry> adObjectList, RefreshOptions options )
		{
			// The controller is taken from the path of the first entry, so the list must hold at
			// least one entry.
			string dc = ParsingHelper.GetDCfromDN( adObjectList[0].Path );
			GotoContainer( dc, adObjectList, options );
		}
		
		/// <summary>
		/// Walks the domain tree depth first, listing each domain before its children; for a root
		/// a.com with child b.a.com and grandchild c.b.a.com the order is a.com, b.a.com,
		/// c.b.a.com.
		/// </summary>
		private List<string> GetChildDomainNames( Domain startDomain )
		{
			List<string> list = new List<string>();
			list.Add( startDomain.Name );

			foreach( Domain d in startDomain.Children )
			{
				foreach( string s in GetChildDomainNames( d ) )
					list.Add( s );
			}

			return list;
		}

		/// <summary>
		/// Gathers the forest's domains, then forest trust targets, then current domain trust
		/// targets, adding each name once in that order.
		/// </summary>
		public List<string> GetAllDomains( bool refresh)
		{
			// Builds a new list when refresh is true or _allDomains is empty; otherwise returns
			// _allDomains.
			if( refresh || _allDomains.Count == 0 )
			{
				List<string> list = new List<string>();
				try
				{
					Domain rootDomain = CurrentForest.RootDomain;
					foreach( string s in GetChildDomainNames( rootDomain ) )
					{
						if( !list.Contains( s ) )
							list.Add( s );
					}
					foreach( ForestTrustRelationshipInformation forTrust in CurrentForest.GetAllTrustRelationships() )
					{
						if( !list.Contains( forTrust.TargetName ) )
							list.Add( forTrust.TargetName );
					}
					foreach( TrustRelationshipInformation domTrust in CurrentDomain.GetAllTrustRelationships() )
					{
						if( !list.Contains( domTrust.TargetName ) )
							list.Add( domTrust.TargetName );
					}
				}
				catch( Exception ex )
				{
					// On a failure the error is logged and the names gathered so far are returned.
					EventLogger.WriteToEventLog( ex );
				}
				return list;
			}

			return _allDomains;
		}

		/// <summary>
		/// Raises ManagedDCsChangedEvent with the current list, for example after entries in it
		/// were changed in place.
		/// </summary>
		public void RefreshManagedDCs()
		{
			OnManagedDCsChanged();
		}
	
		protected void OnManagedDCsChanged()
		{
			if( ManagedDCsChangedEvent != null )
			{
				ManagedDCsChangedEvent( this, new DomainControllerList_EventArgs(_managedDomainControllers) );
			}
		}

		protected void OnRestoreDCChanged()
		{
			if( RestoreDCChangedEvent != null )
			{
				RestoreDCChangedEvent( this, new DomainController_EventArgs( _restoreDomainController ) );
			}
		}
	
		protected void OnServerShareChanged()
		{
			if( ServerChangedEvent != null )
			{
				// When a handler is attached, the backup folder is derived from the share before
				// the event fires; share \\srv\data gives
				// \\srv\data\ActiveAdministrator\ADBackups.
				_adBackupDir = _serverShare + @"\ActiveAdministrator\ADBackups";
				ServerChangedEvent( this, new ServerShare_EventArgs( _serverShare ) );
			}
		}

		// Loads the server share, ADBackupDir and GPOHistoryDir
		// from the registry and sets NavMgr with those values.
		public void LoadRegistrySettings()
		{
			// The order matters: the share is read before ADBackupDir, so a registry value for
			// ADBackupDir replaces the folder derived from the share.
			try
			{
			    ReadServerShare();
			    ReadADBackupDir();
			    ReadGPOHistoryDir();
			    ReadGPORepositoryDir();
			    ReadActiveTemplatesDir();
			}
			catch ( System.Security.SecurityException ex )
			{
			    string s = ex.ToString();
			    System.Windows.Forms.MessageBox.Show( "You must be a member of the Domain Adminitrators group in the local domain.", "Cannot Start Active Administrator", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation );
				// Missing rights end the process with exit code 0 after the message is shown.
				System.Environment.Exit( 0 );
			}
		} 

	    private void ReadServerShare()
	    {
	        // Each assignment goes through the property, so reading from the second key can raise
	        // ServerChangedEvent a second time.
	        ServerShare = ReadFromRegistry( _preferencesKey, "Preferred Share" );
	        if ( ( ServerShare == null ) || ( ServerShare == "" ) )
	            ServerShare = ReadFromRegistry( _preferencesBackupKey, "Preferred Share" );
	    }

	    private void ReadADBackupDir()
	    {
	        ADBackupDir = ReadFromRegistry( _preferencesKey, "ADBackupDir" );
	        if ( ( ADBackupDir == null ) || ( ADBackupDir == "" ) )
	            ADBackupDir = ReadFromRegistry( _preferencesBackupKey, "ADBackupDir" );
	    }

	    private void ReadGPOHistoryDir()
	    {
	        GPOHistoryDir = ReadFromRegistry( _preferencesKey, "GPOHistoryDir" );
	        if ( ( GPOHistoryDir == null ) || ( GPOHistoryDir == "" ) )
	            GPOHistoryDir = ReadFromRegistry( _preferencesBackupKey, "GPOHistoryDir" );
	    }

	    private void ReadGPORepositoryDir()
	    {
            GPORepositoryDir = ReadFromRegistry(_preferencesKey, "GPORepositoryDir");
            if ((GPORepositoryDir == null) || (GPORepositoryDir == ""))
	            GPORepositoryDir = ReadFromRegistry( _preferencesBackupKey, "GPORepositoryDir" );
	    }

	    /// <summary>
	    /// The template folder setting is stored under the value name TemplateDir.
	    /// </summary>
	    public void ReadActiveTemplatesDir()
	    {
	        ActiveTemplatesDir = ReadFromRegistry( _preferencesKey, "TemplateDir" );
            if ( ( ActiveTemplatesDir == null ) || ( ActiveTemplatesDir == "" ) )
                ActiveTemplatesDir = ReadFromRegistry( _preferencesBackupKey, "TemplateDir" );
	    }

	    public string ReadFromRegistry( string keyPath, string keySetting)
		{
			try
			{
                // The key is opened for reading only. A caller without read access gets a
                // SecurityException that is caught below, so it never reaches the handler in
                // LoadRegistrySettings.
                RegistryKey settingsKey = Registry.LocalMachine.OpenSubKey( keyPath, false );

				if( settingsKey==null )
					return null;

				// The read value is logged with its name and key path; a missing value gives null,
				// and a non-string value fails the cast and is logged, returning null.
				string s = (string) settingsKey.GetValue( keySetting,null);
                EventLogger.WriteToEventLog( "Reading Registry Value [name=" + keySetting + ",value=" + s + "]", "NavigationManager.ReadFromRegistry = " + keyPath.ToString() );
                return (string)settingsKey.GetValue( keySetting, null );
			}
			catch( Exception ex )
			{
				EventLogger.WriteToEventLog( ex );
				return null;
			}
		}
	}
}
