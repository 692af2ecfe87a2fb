/*
 * Supplies the wizard's building blocks: a table that maps each menu caption from the resources to
 * its operation, and the list of pages shown first. The operations are static fields created once
 * when the class is first used, so each GetOps call builds a new dictionary that holds the same
 * operation instances and their pages. Any state a user left on those pages is kept between calls.
 * Some operation constructors read configuration (ShrinkDatabaseSizeOp reads AppSettings), so the
 * configuration must be loaded before this class is first touched. Both methods report failures in
 * a message box and return null, which callers must expect.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.SqlServer.MessageBox;
using SolneLio.Common.DbWizard.Wizard_Operations;
using SolneLio.Common.DbWizard.Wizard_Pages;
using SolneLio.Common.DbWizard.Properties;


namespace SolneLio.Common.DbWizard.Utility_Classes
{
    static class ObjectFactory
    {
        public static Dictionary<string, WizardOperation> GetOps()
        {
            try
            {
                // Captions from the resources are the keys, so each must be distinct; Add throws
                // on a duplicate, and the catch then turns that into a null result.
                Dictionary<string, WizardOperation> op = new Dictionary<string, WizardOperation>();

                op.Add(Resources.CreateNewDatabase, _createNewDatabaseOp);
                op.Add(Resources.RemoveExistingDatabase, _removeExistingDatabaseOp);
                op.Add(Resources.IncreaseDatabaseSize, _increaseDatabaseSizeOp);
                op.Add(Resources.ShrinkDatabaseSize, _shrinkDatabaseSizeOp);
                op.Add(Resources.RunSQLScript, _runSQLScriptOp);
                op.Add(Resources.ViewDatabaseStatistics, _viewDatabaseStatisticsOp);
                op.Add(Resources.AttachDatabase, _attachDatabaseOp);
                op.Add(Resources.DetachDatabase, _detachDatabaseOp);
                op.Add(Resources.CheckPointAndTruncateLog, _checkPointAndTruncateLogOp);
                op.Add(Resources.ChangeServerSecurityMode, _switchServerSecurityModeOp);
                op.Add(Resources.SetSAPassword, _setSAPasswordOp);
                op.Add(Resources.SaveConnectionInformation, _saveConnectionInformationOp);
                op.Add(Resources.PerformDatabaseMaintenance, _performDatabaseMaintenanceOp);
                op.Add(Resources.ResetDatabaseSecurity, _resetDatabaseSecurityOp);

                
                return op;
            }
            catch (Exception ex)
            {
                ExceptionMessageBox box = new ExceptionMessageBox(ex);
                // Navigator.Framewrk is the owner of the message box.
                box.Show(Navigator.Framewrk);
                // Callers receive null, not an empty dictionary, when building the table fails.
                return null;
            }
        }

        public static List<WizardPage> GetStartPages()
        {
            try
            {
                // Unlike the operations, these pages are new instances on every call, listed
                // welcome first and main menu second.
                List<WizardPage> pages = new List<WizardPage>();

                pages.Add(new WelcomePage());
                pages.Add(new MainMenuPage());

                return pages;
            }
            catch (Exception ex)
            {
                ExceptionMessageBox box = new ExceptionMessageBox(ex);
                box.Show(Navigator.Framewrk);
                return null;
            }
        }



        #region Wizard Operations

        /// <summary>
        /// Each operation builds its own page instances in its field initializers, so pages are not
        /// shared between operations.
        /// </summary>
        private static CreateNewDatabaseOp _createNewDatabaseOp = new CreateNewDatabaseOp();

        private static RemoveExistingDatabaseOp _removeExistingDatabaseOp = new RemoveExistingDatabaseOp();

        private static IncreaseDatabaseSizeOp _increaseDatabaseSizeOp = new IncreaseDatabaseSizeOp();

        private static ShrinkDatabaseSizeOp _shrinkDatabaseSizeOp = new ShrinkDatabaseSizeOp();

        private static RunSQLScriptOp _runSQLScriptOp = new RunSQLScriptOp();

        private static ViewDatabaseStatisticsOp _viewDatabaseStatisticsOp = new ViewDatabaseStatisticsOp();

        private static AttachDatabaseOp _attachDatabaseOp = new AttachDatabaseOp();

        private static DetachDatabaseOp _detachDatabaseOp = new DetachDatabaseOp();

        private static CheckPointAndTruncateLogOp _checkPointAndTruncateLogOp = new CheckPointAndTruncateLogOp();

        private static SetSAPasswordOp _setSAPasswordOp = new SetSAPasswordOp();

        private static ChangeServerSecurityModeOp _switchServerSecurityModeOp = new ChangeServerSecurityModeOp();

        private static SaveConnectionInformationOp _saveConnectionInformationOp = new SaveConnectionInformationOp();

        private static PerformDatabaseMaintenanceOp _performDatabaseMaintenanceOp = new PerformDatabaseMaintenanceOp();

        private static ResetDatabaseSecurityOp _resetDatabaseSecurityOp = new ResetDatabaseSecurityOp();
        
        #endregion


    }
}
