using System;
using Microsoft.SqlServer.MessageBox;
using SolneLio.Common.DbWizard.Wizard_Pages;

namespace SolneLio.Common.DbWizard.Wizard_Operations
{
    /// <summary>
    /// Wizard flow for a checkpoint and log truncation: connect, then truncate.
    /// </summary>
    class CheckPointAndTruncateLogOp : WizardOperation
    {
        #region Private Variables
        private EstablishConnectionPage p1 = new EstablishConnectionPage();
        private CheckPointAndTruncateLogPage p2 = new CheckPointAndTruncateLogPage();
        #endregion

        #region Constructors

        public CheckPointAndTruncateLogOp()
        {
            try
            {
                this.AddName(Properties.Resources.CheckPointAndTruncateLog);

                this.AddDescription(Properties.Resources.CheckPointAndTruncateLogDesc);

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
