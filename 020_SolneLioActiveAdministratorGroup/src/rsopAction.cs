/*
 * Base for RSoP actions. The constructor looks up seven registered controls by key from the
 * framework manager and keeps them in protected fields, so subclasses can read and change those
 * panes. The helpers return the results grid's active RSoP item, collect the query items tagged on
 * the selected browser entries, and gather the what-if and option settings into an RsopParams.
 * GetRsopParams also stores new, empty membership objects in the what-if group controls' tags when
 * they have none.
 */
using Infragistics.Win.UltraWinGrid;
using SolneLio.ActiveAdministrator.AAHelper;
using SolneLio.Active_Administrator.Common;
using CWRSoPItem = SolneLio.ActiveAdministrator.AAHelper.CWRSoP.CWRSoPItem;
using CWRSoPQueryList = SolneLio.ActiveAdministrator.AAHelper.CWRSoP.CWRSoPQueryList;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    public class RsopAction : GroupPolicyAction
    {
        // Controls
        protected RsopCalculationControl _rsopCalculationControl;
        protected RsopWhatIfScenariosControl _rsopWhatIfScenariosControl;
        protected RsopPathsControl _rsopPathsControl;
        protected RsopUserGroupsControl _rsopUserGroupsControl;
        protected RsopComputerGroupsControl _rsopComputerGroupsControl;
        protected RsopBrowserControl _rsopBrowserControl;
        protected RsopOptionsControl _rsopOptionsControl;
       
        public RsopAction()
            : base()
        {
            GetRegisteredControls();
        }

        private void GetRegisteredControls()
        {
            // Each lookup is cast directly, so an object registered under a key with a different
            // type throws here.
            _rsopCalculationControl = (RsopCalculationControl)_frameworkManager.GetRegisteredControl("RSOP_CALCULATION");
            _rsopWhatIfScenariosControl = (RsopWhatIfScenariosControl)_frameworkManager.GetRegisteredControl("RSOP_WHAT_IF_SCENARIOS");
            _rsopPathsControl = (RsopPathsControl)_frameworkManager.GetRegisteredControl("RSOP_PATHS");
            _rsopUserGroupsControl = (RsopUserGroupsControl)_frameworkManager.GetRegisteredControl("RSOP_USER_GROUPS");
            _rsopComputerGroupsControl = (RsopComputerGroupsControl)_frameworkManager.GetRegisteredControl("RSOP_COMPUTER_GROUPS");
            _rsopBrowserControl = (RsopBrowserControl)_frameworkManager.GetRegisteredControl("RSOP_BROWSER");
            _rsopOptionsControl = (RsopOptionsControl)_frameworkManager.GetRegisteredControl("RSOP_OPTIONS");
        }

        protected CWRSoPItem GetSelectedRsopItem()
        {
            // should be only one selected here...
            UltraGridRow row = _rsopCalculationControl.ultraGridRsopResults.ActiveRow;
            // The active row is used rather than the selection; the result is null when there is
            // no active row or its tag is not a CWRSoPItem.
            if (row != null)
            {
                return row.Tag as CWRSoPItem;
            }
            return null;
        }

        protected CWRSoPQueryList GetSelectedPastQueryItems()
        {
            CWRSoPQueryList rsopList = new CWRSoPQueryList();

            foreach (Infragistics.Win.UltraWinListView.UltraListViewItem item in _rsopBrowserControl.ultraListViewRsopBrowser.SelectedItems)
            {
                // Entries without a tag are skipped, and a tag of any other type makes the direct
                // cast throw.
                if (item.Tag != null)
                {
                    CWRSoP.CWRSoPQueryItem rsopItem = (CWRSoP.CWRSoPQueryItem)item.Tag;
                    rsopList.Add(rsopItem);
                }
            }
            return rsopList;
        }

        // Helper method for RSOP calculation. This method reads your what if scenarios parameters if present or returns empty
        // instance of RsopParams for your quering pleasure!
        protected RsopParams GetRsopParams()
        {
            RsopParams rsopParams = new RsopParams();
            
            // Paths are read from the editors' tags, not their displayed text.
            rsopParams.UserPath = (string)_rsopPathsControl.ultraTextEditorUserPath.Tag;
            rsopParams.ComputerPath = (string)_rsopPathsControl.ultraTextEditorComputerPath.Tag;
            
            rsopParams.ComputerMemberOf = (CWMemberOf)_rsopWhatIfScenariosControl.rsopComputerGroupsControl1.Tag;
            // When the control's tag holds no membership object, a new one is created and stored
            // back in the tag, so later calls return that same instance.
            if (rsopParams.ComputerMemberOf == null)
            {
                rsopParams.ComputerMemberOf = new CWMemberOf();
                _rsopWhatIfScenariosControl.rsopComputerGroupsControl1.Tag = rsopParams.ComputerMemberOf;
            }
            
            rsopParams.UserMemberOf = (CWMemberOf)_rsopWhatIfScenariosControl.rsopUserGroupsControl1.Tag;
            if (rsopParams.UserMemberOf == null)
            {
                rsopParams.UserMemberOf = new CWMemberOf();
                _rsopWhatIfScenariosControl.rsopUserGroupsControl1.Tag = rsopParams.UserMemberOf;
            }
            
            // When the move box is unchecked the path is empty rather than the tag's value, so a
            // path left in the editor is ignored.
            rsopParams.UserMoveToOuPath = _rsopWhatIfScenariosControl.ultraCheckEditorUserMovesToOu.Checked ? 
                (string)_rsopWhatIfScenariosControl.ultraTextEditorUserMoveToOU.Tag : string.Empty;
            
            rsopParams.ComputerMoveToOuPath = _rsopWhatIfScenariosControl.ultraCheckEditorComputerMovesToOu.Checked ? 
                (string)_rsopWhatIfScenariosControl.ultraTextEditorComputerMoveToOU.Tag : string.Empty;

            // The site move uses the combo's text, while the default site below comes from the
            // combo's tag and is read whether or not the box is checked.
            rsopParams.ComputerMoveToSite = _rsopWhatIfScenariosControl.ultraCheckEditorComputerMovesToSite.Checked ?
                _rsopWhatIfScenariosControl.ultraComboEditorComputerMoveToSite.Text : string.Empty;

            rsopParams.ComputerDefaultSite = (string)_rsopWhatIfScenariosControl.ultraComboEditorComputerMoveToSite.Tag;
            
            rsopParams.ShowRsopDeltas = _rsopOptionsControl.checkBoxShowRsopDeltas.Checked;
            rsopParams.UseOfflineRepository = _rsopOptionsControl.checkBoxUseOfflineGpoRepository.Checked;
            
            return rsopParams;
        }

    }
}
