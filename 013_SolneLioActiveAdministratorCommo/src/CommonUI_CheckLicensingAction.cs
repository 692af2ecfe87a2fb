/*
 * Runs the startup license check and returns a suffix for the caller to show: " - EVALUATION", " -
 * NOT FOR RESALE" or an empty string. Execute first asks AALicensing to validate the license and
 * ends the process if it is invalid. It then records trial mode on the security helper and, for
 * non-evaluation keys, checks that the user's domain is in the licensed domain list. On a domain
 * mismatch the user may apply a new license through the about dialog, after which the domain is
 * checked again. Declining, failing that second check or any exception ends the process with exit
 * code 0.
 */
using System;
using System.Windows.Forms;
using SolneLio.ActiveAdministrator.AAHelper;

namespace SolneLio.Active_Administrator.Common.UI
{
    public class CommonUI_CheckLicensingAction : ActionBase
    {
        /// <summary>
        /// Suffix constants are compared with == in Execute, which for strings compares contents,
        /// so the value PerformLicenseCheck returns matches them.
        /// </summary>
        private String EVALUATION = " - EVALUATION";
        private String NOT_FOR_RESALE = " - NOT FOR RESALE";
        private CWSecurityHelper security = new CWSecurityHelper();
        
        public void CommonUI_checkLicensingAction()
        {
            LogAction("Performing license check", this);
        }

        public String Execute()
        {
            try
            {
                String message = PerformLicenseCheck();

                // Evaluation keys return here and skip the domain check; NFR and plain licenses
                // always go on to PerformDomainCheck.
                if (message == EVALUATION)
                {
                    security.SetTrialMode(1);
                    return message;
                }
                else
                    security.SetTrialMode(0);

                if (!PerformDomainCheck())
                {
                    DialogResult result = MessageBox.Show(
                    "Your Active Administrator license does not permit operation outside of the domain(s):\n\n" + AALicensing.BuildDomainList() + "\n\nDo you wish to apply a new license?",
                    "Active Administrator",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Error);

                    if (result == DialogResult.Yes)
                    {
                        // The about dialog is where a new license can be applied, so the domain
                        // check is repeated against the domain names AALicensing holds afterwards.
                        AALicensing.ShowHelpAbout();
                        
                        //now check if they activated a new license with a different domain name in it..
                        if (!PerformDomainCheck())
                        {
                            MessageBox.Show("You did not apply a valid license for the current domain... exiting application.",
                            "Active Administrator",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);

                            Environment.Exit(0);
                        }
                        else
                            return message; //have already done the check.. just return..
                    }
                    else
                    {
                        Environment.Exit(0);
                    }
                }

                return message;
            }
            catch
            {
                MessageBox.Show("The following error occurred while trying to perform a license check: \n" + AALicensing.BuildDomainList() + ".  Please apply a new license file for the current domain.",
                    "Active Administrator",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);

                Environment.Exit(0);
                // Environment.Exit does not return, but the language still requires a value on
                // this path.
                return "";
            }
        }

        /// <summary>
        /// Demo mode is tested before the NFR flag, so a key reporting both yields EVALUATION. A
        /// valid key with neither flag yields an empty string, and an invalid key ends the process.
        /// </summary>
        private String PerformLicenseCheck()
        {
            //doevents is used b/c we want the splash screen to show up before presenting this modal dialog
            //otherwise only the main form appears.
            Application.DoEvents();

            // ShowDialog is set before PerformCheck runs so that the check is made with it
            // enabled.
            AALicensing.ShowDialog = true;
            AALicensing.PerformCheck();

            if (AALicensing.IsLicenseValid == true)
            {
                //check if demo key..
                if (AALicensing.DemoMode == true)
                    return EVALUATION;
                else if (AALicensing.NFRKey == true)
                    return NOT_FOR_RESALE;
            }
            else
            {
                Environment.Exit(0);
            }

            return "";
        }

        /// <summary>
        /// Creates its own helper rather than using the security field, and passes the licensed
        /// domain names for the helper to check against the user's domain.
        /// </summary>
        private bool PerformDomainCheck()
        {
            CWSecurityHelper h = new CWSecurityHelper();
            return h.CWCheckUserDomain(AALicensing.DomainNames);
        }
    }
}
