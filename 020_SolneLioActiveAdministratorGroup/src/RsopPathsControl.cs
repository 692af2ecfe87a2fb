/*
 * Provides the user and computer path fields for an RSOP query, with a browse button beside each.
 * Browsing runs a picker action and, only when that action reports success, a follow-up action
 * that loads the matching security groups. The control registers itself with the shared
 * FrameworkManager under "RSOP_PATHS" once its child controls exist.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.XPath;
using SolneLio.Active_Administrator.Common;
using System.Security.Principal;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    public partial class RsopPathsControl : UserControl
    {
        private FrameworkManager _frameworkManager;

        public RsopPathsControl()
        {
            InitializeComponent();

            _frameworkManager = FrameworkManager.Instance;

            _frameworkManager.RegisterControl("RSOP_PATHS", this);

        }

        /// <summary>
        /// Empties both paths and makes them read-only, so after a reset they can't be typed into.
        /// </summary>
        public void Clear()
        {
            ultraTextEditorComputerPath.Text = "";
            ultraTextEditorUserPath.Text = "";

            ultraTextEditorUserPath.ReadOnly = true;
            ultraTextEditorComputerPath.ReadOnly = true;
        }


        private void ultraButtonBrowseUser_Click(object sender, EventArgs e)
        {


            // A false result from the picker skips the group load.
            if (new Rsop_UserPickerAction().Execute())
            {
                new Rsop_LoadUserSecurityGroupsAction().Execute();
            }
        }

        private void ultraButtonBrowseComputer_Click(object sender, EventArgs e)
        {

            if (new Rsop_ComputerPickerAction().Execute())
            {
                new Rsop_LoadComputerSecurityGroupsAction().Execute();
            }
        }



        private void ultraButtonCalculateRSOP_Click(object sender, EventArgs e)
        {
            new Rsop_PerformRsopCalculationAction().Execute();
        }
    }
}
