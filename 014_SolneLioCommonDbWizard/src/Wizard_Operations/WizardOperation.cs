using System;
using System.Collections.Generic;
using SolneLio.Common.DbWizard.Wizard_Pages;
using Microsoft.SqlServer.Management.Smo;
using SolneLio.Common.DbWizard.Utility_Classes;
using System.Windows.Forms;
using SolneLio.Common.DbWizard.Properties;
using Microsoft.SqlServer.MessageBox;

namespace SolneLio.Common.DbWizard.Wizard_Operations
{
    class WizardOperation
    {
        /// <summary>
        /// This is null until AddName is called; the Name property returns the same value.
        /// </summary>
        public string _name = null;
        /// <summary>
        /// list that stores all the wizard pages of an operation
        /// </summary>
        protected List<WizardPage> wizsteps = new List<WizardPage>();
        /// <summary>
        /// This is null until AddDescription is called.
        /// </summary>
        protected string _description = null;

        /// <summary>
        /// constructor for the WizardOperation class
        /// </summary>
        public WizardOperation()
        {
        }

        /// <summary>
        /// Property for accessing Pages
        /// </summary>
        public List<WizardPage> Pages
        {
            // This returns the live list, so a caller that adds or removes pages changes this
            // operation.
            get { return wizsteps; }
        }

        /// <summary>
        /// This is a property for accessing the name of
        /// the Wizard operation
        /// </summary>
        public string Name
        {
            get { return _name; }
        }

        /// <summary>
        /// This is a property for accessing the description of
        /// the Wizard operation
        /// </summary>
        public string Description
        {
            get { return _description; }
        }

        /// <summary>
        /// Adds a new page into the Wizard operations; a new instance of
        /// a page will be added to this operation
        /// </summary>
        /// <param name="seq_number">int. The sequence of the step</param>
        /// <param name="value">WizardPage. The wizard page</param>
        protected void AddStep(int seq_number, WizardPage value)
        {
            try
            {
                // The page is appended at the end of the list, and the same page can be added
                // twice.
                wizsteps.Add(value);
            }
            catch (Exception ex)
            {
                // Errors go to a detailed dialog owned by Navigator.Framewrk, and the caller is
                // not told that the call failed.
                ExceptionMessageBox exceptionMessageBox = new ExceptionMessageBox(ex);
                exceptionMessageBox.Show(Navigator.Framewrk);
            }
        }

        /// <summary>
        /// Adds a name to a Wizard operation
        /// </summary>
        /// <param name="name">string. The name of the Wizard operation</param>
        public void AddName(string name)
        {

            try
            {
                _name = name;
            }
            catch (Exception ex)
            {
                ExceptionMessageBox exceptionMessageBox = new ExceptionMessageBox(ex);
                exceptionMessageBox.Show(Navigator.Framewrk);
            }
        }

        /// <summary>
        /// Adds a description to a Wizard operation
        /// </summary>
        /// <param name="description">The description of the Wizard operation</param>
        public void AddDescription(string description)
        {

            try
            {
                _description = description;
            }
            catch (Exception ex)
            {
                ExceptionMessageBox exceptionMessageBox = new ExceptionMessageBox(ex);
                exceptionMessageBox.Show(Navigator.Framewrk);
            }
        }
    }

    /// <summary>
    /// This class extends the WizardOperation class and 
    /// provides the Wizard operation for performing database maintenance
    /// </summary>
    class PerformDatabaseMaintenanceOp : WizardOperation
    {
        public PerformDatabaseMaintenanceOp()
        {
            // A failure is shown in a dialog and not rethrown, so construction still completes,
            // and the operation may be left with only some of its name, description and pages.
            try
            {
                AddName(Resources.PerformDatabaseMaintenance);
                AddDescription(Resources.PerformDatabaseMaintenanceDesc);

                // Pages are shown in the order they are added here: connect first, then pick
                // options, then run the maintenance.
                AddStep(1, p1);
                AddStep(2, p2);
                AddStep(3, p3);
            }
            catch (Exception ex)
            {
                ExceptionMessageBox exceptionMessageBox = new ExceptionMessageBox(ex);
                exceptionMessageBox.Show(Navigator.Framewrk);
            }
        }
        /// <summary>
        /// Field initializers run before the constructor body, so p1, p2 and p3 already exist when
        /// the constructor passes them to AddStep.
        /// </summary>
        private EstablishConnectionPage p1 = new EstablishConnectionPage();
        private SelectDatabaseMaintenanceOptionsPage p2 = new SelectDatabaseMaintenanceOptionsPage();
        private PerformDatabaseMaintenancePage p3 = new PerformDatabaseMaintenancePage();
    }
}
