/*
 * Records the current RSoP query in the past-query list. Execute copies the paths and what-if
 * settings from the form into the query item created in the constructor, and drops any earlier
 * entry for the same computer and user paths. It then appends the new item, persists the list
 * through the RSoP object and stores the list on the manager.
 */
using System;
using COMMON = SolneLio.Active_Administrator.Common;
using AAHelper = SolneLio.ActiveAdministrator.AAHelper;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    /// <summary>
    /// UI Action for saving RSoP past query list
    /// </summary>
    public class Rsop_SavePastQueriesAction : Rsop_MoveScenarioAction
    {
        private AAHelper.CWRSoP _rsop;
        private AAHelper.CWRSoP.CWRSoPQueryList _queryList;
        private AAHelper.CWRSoP.CWRSoPQueryItem _newQueryItem;

        /// <summary>
        /// Default constructor
        /// </summary>
        public Rsop_SavePastQueriesAction()
            : base()
        {
            _rsop = _groupPolicyManager.CWRSoP;
            _queryList = _groupPolicyManager.RsopPastQueryList;

            // With no list on the manager yet, a new one is started here, and SaveQueryList later
            // makes it the manager's list.
            if (_queryList == null)
            {
                _queryList = new AAHelper.CWRSoP.CWRSoPQueryList();
            }
            _newQueryItem = new AAHelper.CWRSoP.CWRSoPQueryItem();
        }

        /// <summary>
        /// Generic execute method inherited from base class
        /// </summary>
        public override void Execute()
        {
            FillQueryItem(_newQueryItem);
            RemoveExistingQueryItem(_newQueryItem);
            SaveQueryItem(_newQueryItem);
            SaveQueryList();
        }

        private void FillQueryItem(AAHelper.CWRSoP.CWRSoPQueryItem queryItem)
        {
            queryItem.m_sMachinePath = (string)_rsopPathsControl.ultraTextEditorComputerPath.Tag;
            // Missing paths become empty strings, so the match in RemoveExistingQueryItem compares
            // strings. Two queries with no computer chosen and the same user path therefore count
            // as the same query.
            if (queryItem.m_sMachinePath == null)
            {
                queryItem.m_sMachinePath = "";
            }

            queryItem.m_sUserPath = (string)_rsopPathsControl.ultraTextEditorUserPath.Tag;
            if (queryItem.m_sUserPath == null)
            {
                queryItem.m_sUserPath = "";
            }

            queryItem.m_sMachineDisplay = _rsopPathsControl.ultraTextEditorComputerPath.Text;
            queryItem.m_sUserDisplay = _rsopPathsControl.ultraTextEditorUserPath.Text;
            queryItem.m_bMachineOUCheck = _rsopWhatIfScenariosControl.ultraCheckEditorComputerMovesToOu.Checked;
            queryItem.m_bUserOUCheck = _rsopWhatIfScenariosControl.ultraCheckEditorUserMovesToOu.Checked;
            queryItem.m_bSiteCheck = _rsopWhatIfScenariosControl.ultraCheckEditorComputerMovesToSite.Checked;
            queryItem.m_sMachineOU = _rsopWhatIfScenariosControl.ultraTextEditorComputerMoveToOU.Text;
            queryItem.m_sUserOU = _rsopWhatIfScenariosControl.ultraTextEditorUserMoveToOU.Text;
            queryItem.m_sSite = _rsopWhatIfScenariosControl.ultraComboEditorComputerMoveToSite.Text;
        }

        private void RemoveExistingQueryItem(AAHelper.CWRSoP.CWRSoPQueryItem queryItem)
        {
            foreach(AAHelper.CWRSoP.CWRSoPQueryItem qi in _queryList)
            {
                // A query is identified by its computer and user paths alone. For example, saving
                // computer A with user B a second time drops the older entry and appends the new
                // one at the end, even if the what-if settings differ.
                if (qi.m_sMachinePath == queryItem.m_sMachinePath
                    && qi.m_sUserPath == queryItem.m_sUserPath)
                {
                    _queryList.Remove(qi);
                    // Only the first match is removed, and leaving the loop right away stops it
                    // from enumerating the list it has just changed.
                    break;
                }
            }
        }

        private void SaveQueryItem(AAHelper.CWRSoP.CWRSoPQueryItem queryItem)
        {
            _queryList.Add(queryItem);
            _rsop.SavePastQueries(_queryList);
        }

        private void SaveQueryList()
        {
            _groupPolicyManager.RsopPastQueryList = _queryList;
        }
    }
}
