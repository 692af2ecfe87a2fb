/*
 * Defines the shrink operation and chooses its steps from ShowShrinkSettingsWizardPage, which is
 * read once in the constructor. ObjectFactory keeps a single instance, so changing that setting
 * after construction does not change the steps. Without the settings page, the shrink percentage
 * and method in DatabaseMgr keep whatever values they already held.
 */
using System;
using Microsoft.SqlServer.MessageBox;
using SolneLio.Common.DbWizard.Wizard_Pages;

namespace SolneLio.Common.DbWizard.Wizard_Operations
{
    class ShrinkDatabaseSizeOp :WizardOperation
    {
        #region Private Variables
        private EstablishConnectionPage p1 = new EstablishConnectionPage();
        private EnterShrinkSettingsPage p2 = new EnterShrinkSettingsPage();
        private ShrinkDatabasePage p3 = new ShrinkDatabasePage();
        #endregion

        #region Constructors

        public ShrinkDatabaseSizeOp()
        {
            try
            {
                this.AddName(Properties.Resources.ShrinkDatabaseSize);

                this.AddDescription(Properties.Resources.ShrinkDatabaseSizeHelp);

                if (Utility_Classes.ConfigurationHelper.AppSettings.ShowShrinkSettingsWizardPage)
                {
                    this.AddStep(1, p1);
                    this.AddStep(2, p2);
                    this.AddStep(3, p3);
                }
                else
                {
                    //We still show the Shrink button but we don't show the settings page to the user
                    this.AddStep(1, p1);
                    // The step numbers stay contiguous, 1 then 2; p2 is still constructed but
                    // never added.
                    this.AddStep(2, p3);
                }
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
