/*
 * Serves as the base for the group policy UI actions. It holds the shared GroupPolicyManager and
 * turns an RSoP item's flags into the text shown for whether a policy applies.
 */
using System.Collections.Generic;
using SolneLio.ActiveAdministrator.AAHelper;
using Infragistics.Win.UltraWinEditors;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using System.DirectoryServices.ActiveDirectory;
using System.DirectoryServices;

using SolneLio.Active_Administrator.Common;
using SolneLio.Active_Administrator.Common.UI;
using Infragistics.Win.UltraWinGrid;


namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    public class GroupPolicyAction:TestEnabledAction
    {
        /// <summary>
        /// Every action gets the same GroupPolicyManager.Instance, so values one action stores
        /// there, such as the event computer node, are seen by actions built later.
        /// </summary>
        protected GroupPolicyManager _groupPolicyManager;

        public GroupPolicyAction()
        {
            _groupPolicyManager = GroupPolicyManager.Instance;
        }

        /// <summary>
        /// Builds "Yes" or "No" from m_bApply, then appends the set flags in a fixed order. An
        /// applied item with no-override and loopback gives "Yes: No Override, Loopback", a blocked
        /// item gives "No: Blocked", and an item with no flags gives just "Yes" or "No".
        /// </summary>
        protected string GetRSOPAppliesTo(CWRSoP.CWRSoPItem rsopItem)
        {
            string appliesTo;
            List<string> messages = new List<string>();
            if (rsopItem.m_bApply)
            {
                appliesTo = "Yes";
                if (rsopItem.m_bIsNoOverride)
                {
                    messages.Add("No Override");
                }
                if (rsopItem.m_bIsLoopBackGPO)
                {
                    messages.Add("Loopback");
                }
            }
            else
            {
                appliesTo = "No";
                if (rsopItem.m_bIsFilteredOut)
                {
                    messages.Add("No Access");
                }
                if (rsopItem.m_bIsDisabled)
                {
                    messages.Add("Disabled");
                }
                if (rsopItem.m_bIsBlocked)
                {
                    messages.Add("Blocked");
                }
                if (rsopItem.m_bNotFound)
                {
                    messages.Add("Not Found");
                }
                if (rsopItem.m_bIsEmpty)
                {
                    messages.Add("Empty");
                }
                if (rsopItem.m_bIsLoopBackGPO)
                {
                    messages.Add("Loopback");
                }
            }
            if (messages.Count > 0)
            {
                appliesTo += ": ";
                foreach (string message in messages)
                {
                    appliesTo += message + ", ";
                }
                // Drops the trailing ", " left after the last message.
                appliesTo = appliesTo.Remove(appliesTo.Length - 2, 2);
            }

            return appliesTo;
        }

    }
}
