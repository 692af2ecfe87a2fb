using System;
using AAHelper = SolneLio.ActiveAdministrator.AAHelper;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    /// <summary>
    /// UI Action for load site information for “What-If” scenario
    /// </summary>
    public class Rsop_LoadSitesAction : RsopAction
    {
        string _selected;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _comboEditor;

        /// <summary>
        /// Default constructor
        /// </summary>
        public Rsop_LoadSitesAction()
            : base()
        {
            // The computer path and an empty combo are taken at construction, so Execute lists
            // sites only for the computer chosen at that time.
            _selected = (string)_rsopPathsControl.ultraTextEditorComputerPath.Tag;
            _comboEditor = _rsopWhatIfScenariosControl.ultraComboEditorComputerMoveToSite;
            _comboEditor.Items.Clear();
        }

        /// <summary>
        /// Generic execute method inherited from base class
        /// </summary>
        public override void Execute()
        {
            AAHelper.CWRSoP _rsop = _groupPolicyManager.CWRSoP;
            AAHelper.CWRSoP.CWRSoPSiteList siteList = _rsop.GetSitesForComputer(_selected);
            ValueListItem item;
            
            foreach (AAHelper.CWRSoP.CWRSoPSiteItem sl in siteList)
            {
                item = _comboEditor.Items.Add(sl.m_sSiteName);
                // The default site is selected and its name kept in Tag; if several are marked
                // default, the last wins.
                if (sl.m_bIsDefault)
                {
                    _comboEditor.SelectedItem = item;
                    _comboEditor.Tag = sl.m_sSiteName;
                }
            }

            // With no default, the first site is chosen; with an empty site list, nothing is
            // selected.
            if (_comboEditor.Text == "" && _comboEditor.Items.Count > 0)
            {
                _comboEditor.SelectedIndex = 0;
                _comboEditor.Tag = _comboEditor.Text;
            }
        }
    }
}
