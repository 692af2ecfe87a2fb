using System;
using Microsoft.SqlServer.MessageBox;
using SolneLio.Common.DbWizard.Wizard_Pages;

namespace SolneLio.Common.DbWizard.Wizard_Operations
{
    /// <summary>
    /// Wizard flow for dropping a database: connect, then drop.
    /// </summary>
    class RemoveExistingDatabaseOp : WizardOperation
    {
        #region Private Variables
        private EstablishConnectionPage p1 = new EstablishConnectionPage();
        private RemoveExistingDatabasePage p2 = new RemoveExistingDatabasePage();
        #endregion

        #region Constructors

        public RemoveExistingDatabaseOp()
        {
            try
            {
                this.AddName(Properties.Resources.RemoveExistingDatabase);

                this.AddDescription(Properties.Resources.RemoveExistingDatabaseDesc);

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
