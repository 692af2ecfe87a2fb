/*
 * Defines a two-step wizard operation that establishes a connection and then shows database
 * statistics, with name and help text taken from resources.
 */
using System;

using SolneLio.Common.DbWizard.Wizard_Pages;
using Microsoft.SqlServer.MessageBox;
using SolneLio.Common.DbWizard.Properties;
using SolneLio.Common.DbWizard.Utility_Classes;

namespace SolneLio.Common.DbWizard.Wizard_Operations
{
    class ViewDatabaseStatisticsOp : WizardOperation
    {
        EstablishConnectionPage p1 = new EstablishConnectionPage();
        ViewDatabaseStatisticsPage p2 = new ViewDatabaseStatisticsPage();

        public ViewDatabaseStatisticsOp()
        {
            try
            {
                this.AddName(Resources.ViewDatabaseStatistics);
                this.AddDescription(Resources.ViewDatabaseStatisticsHelp);
                this.AddStep(1, p1);
                this.AddStep(2, p2);
            }
            catch (Exception e)
            {
                // Exceptions are displayed over Navigator.Framewrk and swallowed, so the object
                // still exists with any steps registered before the error.
                ExceptionMessageBox emb = new ExceptionMessageBox(e);
                emb.Show(Navigator.Framewrk);
            }
        }

    }
}
