/*
 * Defines the create-database operation as three ordered steps: connection page, settings entry
 * page, then the page that creates the database. The pages are created by field initializers,
 * which run before the constructor body, so AddStep always gets constructed pages.
 */
using System;
using Microsoft.SqlServer.MessageBox;
using SolneLio.Common.DbWizard.Wizard_Pages;

namespace SolneLio.Common.DbWizard.Wizard_Operations
{
    class CreateNewDatabaseOp : WizardOperation
    {
        #region Private Variables

        EstablishConnectionPage  p1 = new EstablishConnectionPage(true, true);

        EnterCreateDBSettingsPage p2 = new EnterCreateDBSettingsPage();

        CreateDatabasePage  p3 = new CreateDatabasePage();

        #endregion

        #region Constructors

        public CreateNewDatabaseOp()
        {
            try
            {

                this.AddName(Properties.Resources.CreateNewDatabase);

                this.AddDescription(Properties.Resources.CreateNewDatabaseDesc);

                this.AddStep(1, p1);
                this.AddStep(2, p2);
                this.AddStep(3, p3);


            }
            catch (Exception ex)
            {
                // An error partway through leaves the operation with only the steps added so far.
                ExceptionMessageBox box = new ExceptionMessageBox(ex);
                box.Show(Utility_Classes.Navigator.Framewrk);
            }
        }

        #endregion
    }
}
