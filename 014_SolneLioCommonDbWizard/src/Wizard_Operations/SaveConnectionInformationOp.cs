/*
 * Defines the save-connection operation as two ordered steps: a connection page built with (false,
 * false), where CreateNewDatabaseOp passes (true, true), and then the save page. An error during
 * registration shows a message box and leaves the operation partly built.
 */
using System;
using Microsoft.SqlServer.MessageBox;
using SolneLio.Common.DbWizard.Wizard_Pages;

namespace SolneLio.Common.DbWizard.Wizard_Operations
{
    class SaveConnectionInformationOp : WizardOperation
    {
        #region Private Variables
        private EstablishConnectionPage p1 = new EstablishConnectionPage(false, false);
        private SaveConnectionInformationPage p2 = new SaveConnectionInformationPage();
        #endregion

        #region Constructors

        public SaveConnectionInformationOp()
        {
            try
            {
                this.AddName(Properties.Resources.SaveConnectionInformation);

                this.AddDescription(Properties.Resources.SaveConnectionInformationDesc);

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
