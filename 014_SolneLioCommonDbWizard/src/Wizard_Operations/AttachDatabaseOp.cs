using System;
using Microsoft.SqlServer.MessageBox;
using SolneLio.Common.DbWizard.Wizard_Pages;

namespace SolneLio.Common.DbWizard.Wizard_Operations
{
    /// <summary>
    /// Wizard flow for attaching a data file: connect to the server alone (the database is not
    /// there yet), pick the file, then attach it under the database name entered.
    /// </summary>
    class AttachDatabaseOp : WizardOperation
    {
        #region Private Variables
        private EstablishConnectionPage p1 = new EstablishConnectionPage(true, true);
        private SelectFilePage p2 = new SelectFilePage("mdf");
        private AttachDatabasePage p3 = new AttachDatabasePage();
        #endregion

        #region Constructors

        public AttachDatabaseOp()
        {
            try
            {
                this.AddName(Properties.Resources.AttachDatabase);

                this.AddDescription(Properties.Resources.AttachDatabaseDesc);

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
