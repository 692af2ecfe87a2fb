/*
 * Deletes the past RSoP queries selected in the browser list. After a confirmation that lists
 * their names, the items are removed from the group policy manager's past query list, that list is
 * saved through the manager's CWRSoP object, and the browser is refreshed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SolneLio.ActiveAdministrator.AAHelper;
using SolneLio.Active_Administrator.Common;
using System.Windows.Forms;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    public class Rsop_DeletePastQueryAction : RsopAction
    {
        private CWRSoP _rsop;
        private CWRSoP.CWRSoPQueryList _queryList;
        private CWRSoP.CWRSoPQueryList _selectedQueryItemsToDelete;

        public Rsop_DeletePastQueryAction()
            : base()
        {
            _rsop = _groupPolicyManager.CWRSoP;
            _queryList = _groupPolicyManager.RsopPastQueryList;
            // The selection is captured at construction, so the items deleted are the ones
            // selected when the action was created.
            _selectedQueryItemsToDelete = GetSelectedPastQueryItems();
        }

        public override void Execute()
        {
            DialogResult result = PromptUserIfOkay();
            if(result != DialogResult.Yes)
            {
                return;
            }
            DeleteSelectedQueryItems();
            // The list is saved after the removals, so the stored queries match what the refreshed
            // browser shows.
            _rsop.SavePastQueries(_queryList);
            new Rsop_RefreshBrowserAction().Execute();
        }

        private DialogResult PromptUserIfOkay()
        {
            if (_selectedQueryItemsToDelete.Count <= 0)
            {
                MessageBox.Show("You did not select a past query item to delete.", "Selection Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // Abort marks an empty selection; Execute treats it like No because it proceeds
                // only on Yes.
                return DialogResult.Abort;
            }
            else
            {
                string message = "Are you sure you wish to remove the following selected past query items?\n\n";

                foreach (CWRSoP.CWRSoPQueryItem item in _selectedQueryItemsToDelete)
                {
                    // Each display name is cut just before its first '(' character. For example,
                    // 'Query A (x)' becomes 'Query A '. Every name must contain '(' because Remove
                    // is given the index IndexOf returns.
                    message = message + item.m_sDisplayName.Remove(item.m_sDisplayName.IndexOf("(")) + "\n";
                }
                DialogResult result = MessageBox.Show(message, "Active Administrator", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                return result;
            }
        }

        private void DeleteSelectedQueryItems()
        {
            foreach (CWRSoP.CWRSoPQueryItem item in _selectedQueryItemsToDelete)
            {
                _queryList.Remove(item);
            }
        }
    }
}
