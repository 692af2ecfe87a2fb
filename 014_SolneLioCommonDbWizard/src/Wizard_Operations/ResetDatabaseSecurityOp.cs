/*
 * Defines the reset-security operation as two ordered steps: a connection page built with its
 * parameterless constructor, then the reset page. Name, description and steps are registered in
 * the constructor, and an error shows a message box and leaves only the steps added before it.
 */
using System;
using Microsoft.SqlServer.MessageBox;
using SolneLio.Common.DbWizard.Wizard_Pages;

namespace SolneLio.Common.DbWizard.Wizard_Operations
{
    class ResetDatabaseSecurityOp : WizardOperation
    {
        #region Private Variables
        private EstablishConnectionPage p1 = new EstablishConnectionPage();
        private ResetDatabaseSecurityPage p2 = new ResetDatabaseSecurityPage();
        #endregion

        #region Constructors

        public ResetDatabaseSecurityOp()
        {
            try
            {
                this.AddName(Properties.Resources.ResetDatabaseSecurity);

                this.AddDescription(Properties.Resources.ResetDatabaseSecurityDesc);

                this.AddStep(1, p1);
                this.AddStep(2, p2);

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
