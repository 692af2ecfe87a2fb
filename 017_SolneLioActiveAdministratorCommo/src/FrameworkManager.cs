/*
 * Coordinates the main window's shell through a lazily created singleton that holds the toolbar
 * manager, navigation control, tab control and split container assigned through its properties,
 * plus a shared icon list. Views registered by enum are shown by clearing the tab control and
 * adding one tab per view item, each hosting the item's control, which is also cached by key for
 * later lookup. InitializeEvents must run after MainTabControl is assigned; from then on, tab
 * selection changes update CurrentTabKey and raise ChangeNavigationBrowser_Event. Navigation
 * request methods simply raise the matching event for subscribers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SolneLio.ActiveAdministrator.AAHelper;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinStatusBar;
using System.Drawing;
using Infragistics.Win.UltraWinTree;
using System.Diagnostics;

namespace SolneLio.Active_Administrator.Common
{
    public class FrameworkManager
    {
        
        public delegate void ShowTasksEventHandler( object sender, ShowTasks_EventArgs e );
        public event ShowTasksEventHandler ShowTasksEvent;
        public delegate void ChangeNavigationBrowser_EventHandler( object sender, ChangeNavigationBrowser_EventArgs e );
        public event ChangeNavigationBrowser_EventHandler ChangeNavigationBrowser_Event;

        #region Private Members

        /// <summary>
        /// Guards singleton creation in Instance; the lock is taken on every read of that property.
        /// </summary>
        private static object _lockObject = ("For locking");
        private static FrameworkManager _manager;
        private static ImageList _imageList = null;
        /// <summary>
        /// Source name passed to EventLogger with every log message written here.
        /// </summary>
        private static string _source = "FrameworkManager";
        /// <summary>
        /// Views by enum, filled by RegisterView; registering the same enum a second time throws.
        /// </summary>
        private Dictionary<FrameworkViewEnums, FrameworkView> _registeredViews;
        /// <summary>
        /// Controls by key, filled both by RegisterControl and by AddViewItem using the item key's
        /// text; the first control stored for a key is kept.
        /// </summary>
        private Dictionary<string, UserControl> _registeredControls;
        private UltraToolbarsManager _ultraToolbarsManager;
        private UserControl _navigationControl;
        private UltraTabControl _tabControl;
        private SplitContainer _splitContainer;
        private static IntPtr _mainWindowHandle;
        private static Cursor _cursor;
        private static UltraStatusBar _statusBar = null;
        /// <summary>
        /// Written by the property setter and by SelectedTabChanged.
        /// </summary>
        private static string _currentTabKey;

        #endregion

        #region Constructor

        /// <summary>
        /// Private, so Instance is the only way to obtain the manager, and the shared image list is
        /// built here once.
        /// </summary>
        private FrameworkManager() 
        {
            _registeredViews = new Dictionary<FrameworkViewEnums, FrameworkView>();
            _registeredControls = new Dictionary<string, UserControl>();
            
            InitializeImages();
        }

        #endregion

        #region Manager Instance

        public static FrameworkManager Instance
        {
            get
            {
                // Creation happens inside the lock so two threads racing on first access get the
                // same manager.
                lock (_lockObject)
                {
                    if (_manager == null)
                    {
                        _manager = new FrameworkManager();
                    }
                }
                return _manager; 
            }
        }

        #endregion

        #region Initalization

        /// <summary>
        /// Call only after MainTabControl is set, since a null tab control throws
        /// NullReferenceException here; calling twice subscribes the handler twice.
        /// </summary>
        public void InitializeEvents()
        {
            _tabControl.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(SelectedTabChanged);
        }

        private void InitializeImages()
        {
            try
            {
                _imageList = new ImageList();
                // Pixels of pure green, RGB 0,255,0, in the bitmaps below become transparent when
                // drawn.
                _imageList.TransparentColor = Color.FromArgb(0, 255, 0);

                // AddStrip cuts each strip into images of the list's ImageSize, 16 by 16 by
                // default, so the strip width must be a multiple of it; indexes follow the order
                // of these calls, so inserting an image shifts every later one.
                _imageList.Images.AddStrip(Resource1.gpostrip1);
                _imageList.Images.AddStrip(Resource1.gpostrip2);
                _imageList.Images.AddStrip(Resource1.gpostrip3);
                _imageList.Images.Add(Resource1.gpohistoryitem);
                _imageList.Images.Add(Resource1.data_disk);
                _imageList.Images.Add(Resource1.data);
                _imageList.Images.Add(Resource1.data_ok);
                _imageList.Images.Add(Resource1.user);
                _imageList.Images.Add(Resource1.group);
                _imageList.Images.Add(Resource1.trafficlight_green);
                _imageList.Images.Add(Resource1.trafficlight_red);
                _imageList.Images.Add(Resource1.document_lock);
                _imageList.Images.Add(Resource1.key_allow);
                _imageList.Images.Add(Resource1.lock_deny);
                _imageList.Images.Add(Resource1.shield_green);
                _imageList.Images.Add(Resource1.funnel);
                _imageList.Images.Add(Resource1.transform);
                _imageList.Images.Add(Resource1.pawn_preferences);
                _imageList.Images.Add(Resource1.error);
                _imageList.Images.Add(Resource1.information);
                _imageList.Images.Add(Resource1.warning);
                _imageList.Images.Add(Resource1.shield_green);
                _imageList.Images.Add(Resource1.shield_red);
                _imageList.Images.Add(Resource1.scroll);
                _imageList.Images.Add(Resource1.scroll_delete);
                _imageList.Images.Add(Resource1.scroll_warning);
                _imageList.Images.Add(Resource1.server_lock);
            }
            catch (Exception e)
            {
                // A failure is shown to the user and leaves the list holding only the images added
                // before it; the constructor still completes.
                MessageBox.Show(e.ToString());
            }
        }

        #endregion

        #region Utilities

        public bool IsDesignMode()
        {
            // True only when the current process is named devenv; any other host, including the
            // running application, yields false.
            return Process.GetCurrentProcess().ProcessName == "devenv";
        }

        #endregion

        #region Public Properties

        public UltraToolbarsManager ToolbarsManager
        {
            get { return _ultraToolbarsManager; }
            set { _ultraToolbarsManager = value; }
        }

        public UserControl MainNavigationControl
        {
            get { return _navigationControl; }
            set { _navigationControl = value; }
        }


        public UltraTabControl MainTabControl
        {
            get { return _tabControl; }
            set { _tabControl = value; }
        }

        public SplitContainer SplitContainer
        {
            get { return _splitContainer; }
            set { _splitContainer = value; }
        }

        private bool allowedGroupByUltraGrid = false;
        public bool isAllowedGroupBy
        {
            get { return allowedGroupByUltraGrid; }
            set { allowedGroupByUltraGrid = value; }
        }

        public ImageList ImageList
        {
            get { return _imageList; }
        }

        public ImageList ActiveDirectoryImageList
        {
            // Returns the static list built by AdIconHelper, separate from ImageList above, so
            // indexes from one do not apply to the other.
            get { return AdIconHelper.MasterImageList; }
        }

        public IntPtr MainWindowHandle
        {
            get { return _mainWindowHandle; }
            set { _mainWindowHandle = value; }
        }

        public UltraStatusBar StatusBar
        {
            set { _statusBar = value; }
            get { return _statusBar; }
        }

        public string CurrentTabKey
        {
            get { return _currentTabKey; }
            set { _currentTabKey = value; }
        }

        #endregion

        #region Dictionary Methods

        /// <summary>
        /// Logs before the check, so a duplicate key is logged but not stored; a null control
        /// throws when its Name is read.
        /// </summary>
        public void RegisterControl(string key, UserControl control)
        {
            EventLogger.WriteToEventLog("Registering Control [" + control.Name + "]", _source);
            if (!_registeredControls.ContainsKey(key))
            {
                _registeredControls.Add(key, control);
            }
        }

        /// <summary>
        /// Returns null rather than throwing when the key is unknown.
        /// </summary>
        public UserControl GetRegisteredControl(string key)
        {
            if (_registeredControls.ContainsKey(key))
            {
                return _registeredControls[key];
            }

            return null;
        }

        public UserControl GetRegisteredControl(TabsEnum tabEnum)
        {
            // Looks up by the enum member's name, so it finds controls registered under that same
            // text.
            string key = tabEnum.ToString();
            if (_registeredControls.ContainsKey(key))
            {
                return _registeredControls[key];
            }

            return null;
        }

        #endregion

        #region View Methods

        public void RegisterView(FrameworkViewEnums viewEnum, FrameworkView view)
        {
            EventLogger.WriteToEventLog("Registering View: " + view.Module.ToString(), _source);
            _registeredViews.Add(viewEnum, view);
        }

        public void ShowView(FrameworkViewEnums viewEnum)
        {
            EventLogger.WriteToEventLog("Showing View: " + viewEnum.ToString(), _source);
            // The indexer throws KeyNotFoundException for an unregistered enum; the null check
            // only skips a view registered as null.
            FrameworkView view = _registeredViews[viewEnum];

            if (view != null)
            {
                ShowView(view);
            }
        }

        public void ShowView(FrameworkViewEnums viewEnum, string tabKey)
        {
            EventLogger.WriteToEventLog("Showing View: " + viewEnum.ToString(), _source);
            FrameworkView view = _registeredViews[viewEnum];

            if (view != null)
            {
                ShowView(view, tabKey);
            }
        }

        public void ShowView(FrameworkView view)
        {
            EventLogger.WriteToEventLog("Showing View: " + view.ToString(), _source);
            // Every existing tab is removed first, so the tab control shows only this view's
            // items.
            _tabControl.Tabs.Clear();

            foreach (FrameworkViewItem item in view.Items)
            {
                AddViewItem(item);
            }
        }

        /// <summary>
        /// Same as ShowView(view), except that the tab whose key equals tabKey is selected and
        /// activated as the items are added.
        /// </summary>
        public void ShowView(FrameworkView view, string tabKey)
        {
            EventLogger.WriteToEventLog("Showing View: " + view.ToString(), _source);
            _tabControl.Tabs.Clear();

            foreach (FrameworkViewItem item in view.Items)
            {
                AddViewItem(item, tabKey);
            }
        }

        public void AddViewItem(FrameworkViewItem item)
        {
            EventLogger.WriteToEventLog("Showing View Item: " + item.Key, _source);
            // BeginUpdate and EndUpdate suspend redrawing while the tab is created and its control
            // is added.
            _tabControl.BeginUpdate();

            UltraTab tab = _tabControl.Tabs.Add(item.Key.ToString(), item.Caption);

            if (!_registeredControls.ContainsKey(item.Key.ToString()))
            {
                // Caches the item's control so GetRegisteredControl can return it by the same key;
                // the cast throws InvalidCastException if the control is not a UserControl.
                _registeredControls.Add(item.Key.ToString(), (UserControl)item.Control);
            }

            // Controls.Add reparents the control onto this tab page, moving it from any page that
            // held it before.
            tab.TabPage.Controls.Add(item.Control);
            _tabControl.Focus();
            _tabControl.EndUpdate();
        }

        public void AddViewItem(FrameworkViewItem item, string tabKey)
        {
            EventLogger.WriteToEventLog("Showing View Item: " + item.Key, _source);
            _tabControl.BeginUpdate();

            UltraTab tab = _tabControl.Tabs.Add(item.Key.ToString(), item.Caption);

            if (!_registeredControls.ContainsKey(item.Key.ToString()))
            {
                _registeredControls.Add(item.Key.ToString(), (UserControl)item.Control);
            }

            tab.TabPage.Controls.Add(item.Control);
            _tabControl.Focus();
            _tabControl.EndUpdate();
            // Only the tab whose key equals tabKey is selected; if none matches, selection is left
            // to the tab control.
            if (tab.Key == tabKey)
            {
                tab.Selected = true;
                tab.Active = true;
            }
            
        }

        #endregion

        #region Tab Methods

        private void SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            // A null tab is ignored, leaving CurrentTabKey at its last value; otherwise the key is
            // stored and forwarded to any ChangeNavigationBrowser_Event subscribers.
            if (e.Tab != null)
            {
                _currentTabKey = e.Tab.Key;

                if (ChangeNavigationBrowser_Event != null)
                {
                    ChangeNavigationBrowser_Event(this, new ChangeNavigationBrowser_EventArgs(e.Tab.Key));
                }
            }
        }

        #endregion

        #region Global Toolbar Methods

        public bool GetActiveTemplateBackgroundProcessing()
        {
            // Defaults to true when there is no toolbar manager, or when the tool under that key
            // is not a StateButtonTool.
            if (ToolbarsManager == null) return true;
            StateButtonTool tool = ToolbarsManager.Tools["Check Active Templates In Background"] as StateButtonTool;
            if (tool != null)
                return tool.Checked;

            return true;
        }

        public void SetActiveTemplateBackgroundProcessing( bool flag )
        {
            // Does nothing when no toolbar manager is set or the tool is not a state button, so
            // the flag is then lost.
            if (ToolbarsManager == null) return;
            StateButtonTool tool = ToolbarsManager.Tools["Check Active Templates In Background"] as StateButtonTool;
            if (tool != null)
                tool.Checked = flag;
        }

        #endregion

        #region ChangeTab
        public void ChangeTab( string key )
        {
            _tabControl.Tabs[key].Selected = true;
        }
        #endregion

        #region User Control Initalization Methods

        public void InitializeToolbar( UltraToolbarsManager toolbarsManager )
        {
            // Hides the quick-customize button and stretches each toolbar across its full row.
            toolbarsManager.ShowQuickCustomizeButton = false;

            toolbarsManager.ToolbarSettings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
        }

        public void InitializeTreeView(UltraTree treeView, SelectType selectType)
        {
            treeView.HideSelection = false;
            treeView.Override.SelectionType = selectType;
        }

        public void InitializeTreeView(UltraTree treeView, ImageList imageList, SelectType selectType)
        {
            // Assigns the image list, then applies the same selection settings as the two-argument
            // overload.
            treeView.ImageList = imageList;
            InitializeTreeView(treeView, selectType);
        }

        public void InitializeListView( Infragistics.Win.UltraWinListView.UltraListView listView, ImageList imageList, Infragistics.Win.UltraWinListView.SelectionType selectionType, Infragistics.Win.UltraWinListView.Sorting sorting )
        {
            listView.ViewSettingsList.ImageList = imageList;

            InitializeListView( listView, selectionType, sorting );
        }

        public void InitializeListView( Infragistics.Win.UltraWinListView.UltraListView listView, Infragistics.Win.UltraWinListView.SelectionType selectionType, Infragistics.Win.UltraWinListView.Sorting sorting )
        {
            // Forces Details view in a single column, keeps the selection visible when the list
            // loses focus, and applies sorting to the main column.
            listView.ItemSettings.HideSelection = false;
            listView.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
            listView.ViewSettingsList.MultiColumn = false;
            listView.ItemSettings.SelectionType = selectionType;
            listView.MainColumn.Sorting = sorting;
        }


        #endregion

        #region NavigateToPolicyRequest

        /// <summary>
        /// Each Navigate method raises its request event only when a handler is attached, so with
        /// no subscriber the call does nothing.
        /// </summary>
        public event EventHandler NavigateToSecurityRequest;
        public void NavigateToSecurity()
        {
            if (NavigateToSecurityRequest != null)
            {
                NavigateToSecurityRequest(this, EventArgs.Empty);
            }
        }

        public event EventHandler NavigateToGPORequest;
        public void NavigateToGPO()
        {
            if (NavigateToGPORequest != null)
            {
                NavigateToGPORequest(this, EventArgs.Empty);
            }
        }

        public event EventHandler NavigateToAuditingRequest;
        public void NavigateToAuditing()
        {
            if (NavigateToAuditingRequest != null)
            {
                NavigateToAuditingRequest(this, EventArgs.Empty);
            }
        }

        public event EventHandler NavigateToRecoveryRequest;
        public void NavigateToRecovery()
        {
            if (NavigateToRecoveryRequest != null)
            {
                // Handlers receive null as the sender here, while the other navigation requests
                // pass this manager.
                NavigateToRecoveryRequest(null, EventArgs.Empty);
            }
        }

        public event EventHandler NavigateToStartPageRequest;
        public void NavigateToStartPage()
        {
            if (NavigateToStartPageRequest != null)
            {
                NavigateToStartPageRequest(this, EventArgs.Empty);
            }
        }
        #endregion
    }
}
