/*
 * Main application window. The constructor builds the designer controls, creates a tab control and
 * a navigation control, puts them into the two halves of the split container, and hands them to
 * the FrameworkManager singleton. Form load then runs a fixed sequence of startup actions. Toolbar
 * clicks are dispatched by tool key to action objects, F5 refreshes data according to the
 * manager's current tab key, and F8 opens the event log dialog. Closing the form asks the
 * registered security tab to save its preferences.
 */
using System;


using Infragistics.Win;

using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using System.Windows.Forms;

using System.Diagnostics;

using Microsoft.SqlServer.MessageBox;

using SolneLio.Active_Administrator.Common;
using SolneLio.Active_Administrator.Common.UI;
using SolneLio.Active_Administrator.Common.UI.Dialogs;
using SolneLio.Active_Administrator.Security.UI;
using SolneLio.Active_Administrator.Group_Policy.UI;
using SolneLio.Active_Administrator.Restore.UI;
using SolneLio.Active_Administrator.Active_Templates.UI;

namespace SolneLio.Active_Administrator.Desktop_Console
{
    public partial class Framework : AAFormBase
    {
        #region Private Constants

        /// <summary>
        /// Default Window Caption
        /// </summary>
        private const string DEFAULT_CAPTION = "Active Administrator 5.1";

        #endregion  // Private Constants

        #region Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        public Framework()
        {
            // Any failure here is logged and shown in a message box, but the constructor still
            // returns normally, so the form can be shown with only part of this setup done.
            try
            {
                EventLogger.WriteToEventLog("Initializing Framework", _source);

                // Must run first: ultraToolbarsManager1, splitContainer1 and ultraStatusBar1 are
                // created here and are handed to the manager in the lines below.
                InitializeComponent();

                _frameworkManager = FrameworkManager.Instance;
                _navigationManager = NavigationManager.Instance;

                // Created in code rather than in the designer, then placed into Panel2 of the
                // split container and filled to its size.
                _tabControl = new UltraTabControl();

                // Dock Tab Control within Panel
                     _tabControl.Dock = DockStyle.Fill;

                     _frameworkManager.MainTabControl = _tabControl;
                _frameworkManager.ToolbarsManager = ultraToolbarsManager1;
                _frameworkManager.SplitContainer = splitContainer1;

                _frameworkManager.SplitContainer.Panel2.Controls.Add(_tabControl);

                _frameworkManager.StatusBar = ultraStatusBar1;
                // "ProgressBar" is the key given to the second status panel in
                // InitializeComponent, so it is hidden at startup.
                _frameworkManager.StatusBar.Panels["ProgressBar"].Visible = false;

                _mainNavigationControl = new NavigationControl();
                _frameworkManager.MainNavigationControl = _mainNavigationControl;
                // Panel1 holds the navigation control; its starting width comes from the
                // designer's SplitterDistance of 233.
                _frameworkManager.SplitContainer.Panel1.Controls.Add(_mainNavigationControl);

                ultraToolbarsManager1.Ribbon.IsMinimized = true;

                // Called only after the tab control, toolbars, split container, status bar and
                // navigation control have all been assigned to the manager.
                _frameworkManager.InitializeEvents();

                this.Text = DEFAULT_CAPTION;

                EventLogger.WriteToEventLog("Framework Initialization Successful", _source);

            }
            catch ( Exception ex )
            {
                EventLogger.WriteToEventLog(ex);
                ExceptionMessageBox emb = new ExceptionMessageBox(ex);
                emb.Show(System.Windows.Forms.Application.OpenForms["Framework"]);
            }
        }

        #endregion  // Constructors

        #region Private Methods

        /// <summary>
        /// Appends one item per enum member, using the value itself as the data and its ToString
        /// name as the text; for an enum with three members, three items are added. Existing items
        /// are not cleared, so a second call on the same combo adds duplicates.
        /// </summary>
        private void LoadEnumsIntoCombo(ComboBoxTool combo, Type type)
        {
            Array arry = Enum.GetValues(type);

            foreach (Object value in arry)
            {
                ValueListItem v = new ValueListItem(value, value.ToString());
                combo.ValueList.ValueListItems.Add(v);
            }
        }

        /// <summary>
        /// Form Load Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Framework_Load(object sender, EventArgs e)
        {
            // Unlike the constructor, a failure during load is logged, shown, and then ends the
            // application.
            try
            {
                // Make sure child forms don't set things up again
                if (!this.DesignMode)
                {
                    // Reading Handle creates the window handle if it does not exist yet, so the
                    // manager gets a valid handle before the actions below run.
                    _frameworkManager.MainWindowHandle = this.Handle;

                    // Always true on this path; the "Change Current Server" menu item passes false
                    // to the same action instead.
                    bool frm_load = false;
                    frm_load = true;
                    // These actions run in this order: choose the server, write the database
                    // registry keys, read the preference keys. All of this happens before the
                    // navigation control is initialized.
                    new CommonUI_SelectAAServerAction(frm_load).Execute();
                    new CommonUI_WriteDBRegistryKeysAction().Execute();
                    new CommonUI_ReadPreferencesRegistryKeysAction().Execute();

                    _mainNavigationControl.Initialize();

                    new MainMenu_InitTemplateBackgroundThreadingAction().Execute();

                    new ActiveTemplates_RefreshBrowserAction().Execute();

                    // Runs last, after navigation and template setup, because it looks up the
                    // registered "SECURITY_TAB_BASE" control.
                    this.ConfigurePreferences();
         

                }
            }
            catch ( Exception ex )
            {
                EventLogger.WriteToEventLog(ex);
                ExceptionMessageBox emb = new ExceptionMessageBox(ex);
                emb.Show(System.Windows.Forms.Application.OpenForms["Framework"]);

                System.Windows.Forms.Application.Exit();
            }
        }
        
        /// <summary>
        /// Dispatches on the caption the user sees, not on the tool key, and casts the combo's
        /// value straight to the matching enum type. A caption with no case is ignored.
        /// </summary>
        private void ultraToolbarsManager1_ToolValueChanged(object sender, ToolEventArgs e)
        {
            if (e.Tool is ComboBoxTool)
            {
                ComboBoxTool combo = e.Tool as ComboBoxTool;

                switch (e.Tool.CaptionResolved)
                {
                    case "View Style":
                        _tabControl.ViewStyle = (ViewStyle)combo.Value;
                        break;
                    case "More Styles":
                        _tabControl.Style = (UltraTabControlStyle)combo.Value;
                        break;
                    case "Tab Location":
                        _tabControl.TabOrientation = (Infragistics.Win.UltraWinTabs.TabOrientation)combo.Value;
                        break;
                    case "Text Orientation":
                        _tabControl.TextOrientation = (Infragistics.Win.UltraWinTabs.TextOrientation)combo.Value;
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Handles all toolbar and menu clicks outside of the tool value changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Cases match the tool keys set in InitializeComponent, not the captions. For example,
            // the key "Change Current Server" has the caption "Set Active Administrator Server",
            // and the key "StartPage" has the caption "Start Page".
            switch (e.Tool.Key)
            {
                case "Exit":
                    System.Windows.Forms.Application.Exit();
                    break;
                case "About":
                    AALicensing.ShowHelpAbout();
                    // The title is rebuilt as DEFAULT_CAPTION followed by the string returned from
                    // the licensing check.
                    this.Text = DEFAULT_CAPTION + new CommonUI_CheckLicensingAction().Execute();
                    break;
                case "Change Current Server":
                    new CommonUI_SelectAAServerAction(false).Execute();
                    break;
                case "Set Temporary Active Directory Location":
                    new MainMenu_SetTemporaryActiveDirectoryLocationAction().Execute();
                    break;
                case "Check Active Templates In Background":
                    // This is the state button's key; its checked state starts as true in the
                    // designer.
                    new MainMenu_PersistTemplateBackgroundThreadingAction().Execute();
                    break;
                case "Help Contents":
                    new CommonUI_ShowHelpContentsAction(this).Execute();
                    break;
                case "StartPage":
                    _frameworkManager.NavigateToStartPage();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Process the F5 key when the user hits it
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // keyData includes any modifier keys, so only a plain F5 or F8 matches. Ctrl+F5 fails
            // the equality test and falls through to the base handling. Returning true marks the
            // key as handled.
            if (keyData == Keys.F5)
            {
                this.DoF5Refresh();
                return true;
            }
            if (keyData == Keys.F8)
            {
                EventLogger.ShowEventLogDialog();
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Refresh data in the current tab
        /// </summary>
        private void DoF5Refresh()
        {
            // A tab key with no case, and AUDITING_TAB, leaves the data as it is.
            switch (_frameworkManager.CurrentTabKey)
            {
                case "NATIVE_PERMISSIONS_TAB":
                    new Security_RefreshAction().Execute();
                    break;
                case "ACTIVE_TEMPLATES_TAB":
                    new ActiveTemplates_RefreshAction().Execute();
                    break;
                case "GPO_TAB":
                    new Gpo_RefreshAction().Execute();
                    break;
                case "GPO_BY_CONTAINER_TAB":
                    new GpoByContainer_RefreshAction().Execute();
                    break;
                case "GPO_HISTORY_TAB":
                    new GpoHistory_RefreshAction().Execute();
                    break;
                case "GPO_REPOSITORY_TAB":
                    new GpoRepository_RefreshAction().Execute();
                    break;
                case "CLIENT_SIDE_TROUBLESHOOTING_TAB":
                    new CST_RefreshAction().Execute();
                    break;
                case "RSOP_TAB":
                    new Rsop_RefreshAction().Execute();
                    break;
                case "AUDITING_TAB":
                    // No need to refresh data on auditing tab
                    break;
                case "AD_RESTORE_TAB":
                    new ADRestore_RefreshAction().Execute();
                    break;
            }
        }

        private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {
        }

        /// <summary>
        /// Make sure to save the preference state for the splitter
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Framework_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any exception is swallowed, including a failed cast or a missing registered control,
            // so closing the form is never stopped by this handler.
            try
            {
                SecurityTab stab = (SecurityTab)_frameworkManager.GetRegisteredControl("SECURITY_TAB_BASE");
                stab.SavePreferences();
            }
            catch ( Exception )
            {
                // do nothing
            }
        }

        private void ConfigurePreferences()      
        {
            EventLogger.WriteToEventLog("Startup:  Configuring Preferences", "Framework");
            // The cast throws if the registered control is not a SecurityTab. Called from
            // Framework_Load, that exception reaches the load handler's catch, which exits the
            // application.
            SecurityTab stab = (SecurityTab)_frameworkManager.GetRegisteredControl("SECURITY_TAB_BASE");
            stab.SetSplitter();
        }

        #endregion  // Private Method

        #region Members

        /// <summary>
        /// NavigationControl instance
        /// </summary>
        public NavigationControl _mainNavigationControl;

        /// <summary>
        /// UltraTabControl instance
        /// </summary>
        public UltraTabControl _tabControl;

        /// <summary>
        /// FrameworkManager instance
        /// </summary>
        private FrameworkManager _frameworkManager;

        /// <summary>
        /// NavigationManager instance
        /// </summary>
        private NavigationManager _navigationManager;

        /// <summary>
        /// Tracing source
        /// </summary>
        private string _source = "Framework";

        #endregion  // Members
    }
}
