using System;
using Microsoft.SqlServer.MessageBox;
using SolneLio.Common.DbWizard.Wizard_Pages;

namespace SolneLio.Common.DbWizard.Wizard_Operations
{
    /// <summary>
    /// Wizard flow for the server login mode: connect, choose the mode, then apply it.
    /// </summary>
    class ChangeServerSecurityModeOp : WizardOperation
    {
        #region Private Variables
        private EstablishConnectionPage p1 = new EstablishConnectionPage();
        private EnterSecurityModeSettingsPage p2 = new EnterSecurityModeSettingsPage();
        private ChangeServerSecurityModePage p3 = new ChangeServerSecurityModePage();
        #endregion

        #region Constructors

        public ChangeServerSecurityModeOp()
        {
            try
            {
                this.AddName(Properties.Resources.ChangeServerSecurityMode);

                this.AddDescription(Properties.Resources.ChangeServerSecurityModeDesc);

                this.AddStep(1, p1);
                this.AddStep(2, p2);
                this.AddStep(3, p3);
            }
            catch (Exception ex)
            {
                ExceptionMessageBox box = new ExceptionMessageBox(ex);
                box.Show(Utility_Classes.Navigator.Framewrk);
            }
        }

        #endregion
    }
}
