/*
 * Defines a three-step wizard operation, connection then size entry then size increase, named and
 * described from resources.
 */
using System;
using SolneLio.Common.DbWizard.Wizard_Pages;
using Microsoft.SqlServer.MessageBox;
using SolneLio.Common.DbWizard.Utility_Classes;
using SolneLio.Common.DbWizard.Properties;

namespace SolneLio.Common.DbWizard.Wizard_Operations
{
    class IncreaseDatabaseSizeOp :WizardOperation
    {
        /// <summary>
        /// Field initializers build every page before the constructor body runs.
        /// </summary>
        EstablishConnectionPage p1 = new EstablishConnectionPage();
        EnterDatabaseSizePage p2 = new EnterDatabaseSizePage();
        IncreaseDatabaseSizePage p3 = new IncreaseDatabaseSizePage();

        public IncreaseDatabaseSizeOp()
        {
            try
            {
                this.AddName(Resources.IncreaseDatabaseSize);
                this.AddDescription(Resources.IncreaseDatabaseSizeDesc);
                this.AddStep(1, p1);
                this.AddStep(2, p2);
                this.AddStep(3, p3);
            }
            catch (Exception e)
            {
                // Errors are shown in a message box over Navigator.Framewrk rather than rethrown,
                // leaving only the steps added before the failure.
                ExceptionMessageBox emb = new ExceptionMessageBox(e);
                emb.Show(Navigator.Framewrk);
            }
        }

    }

}
