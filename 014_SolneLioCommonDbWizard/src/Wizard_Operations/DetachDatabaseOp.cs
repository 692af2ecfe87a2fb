using System;
using Microsoft.SqlServer.MessageBox;
using SolneLio.Common.DbWizard.Wizard_Pages;

namespace SolneLio.Common.DbWizard.Wizard_Operations
{
    /// <summary>
    /// Wizard flow for detaching a database: connect, then detach.
    /// </summary>
    class DetachDatabaseOp : WizardOperation
    {
        #region Private Variables
        private EstablishConnectionPage p1 = new EstablishConnectionPage();
        private DetachDatabasePage p2 = new DetachDatabasePage();
        #endregion

        #region Constructors

        public DetachDatabaseOp()
        {
            try
            {
                this.AddName(Properties.Resources.DetachDatabase);

                this.AddDescription(Properties.Resources.DetachDatabaseDesc);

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
