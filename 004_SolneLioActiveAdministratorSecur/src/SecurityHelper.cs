/*
 * Reports whether a directory account is disabled by testing bit 0x0002 of its userAccountControl
 * value.
 */
using System.DirectoryServices;

namespace SolneLio.Active_Administrator.Security
{
    public class SecurityHelper
    {
        public static bool IsAccountDisable(string strPath)
        {
            DirectoryEntry de = new DirectoryEntry(strPath);
            bool disabled = false;
            int userAcctDisable = 0x0002;

            if (de.Properties["useraccountcontrol"].Value != null)
            {

                // For example 514 (512 + 2) is disabled and 512 is not; an absent value counts as
                // enabled.
                int val = (int)de.Properties["useraccountcontrol"].Value;

                if ((val & userAcctDisable) == userAcctDisable)
                {
                    disabled = true;
                }
            }
            return disabled;
        }
    }
}
