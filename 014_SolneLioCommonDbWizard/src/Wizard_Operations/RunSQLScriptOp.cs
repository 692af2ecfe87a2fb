using System;
using SolneLio.Common.DbLibrary.Helper_Classes;
using SolneLio.Common.DbWizard.Properties;
using SolneLio.Common.DbWizard.Utility_Classes;
using SolneLio.Common.DbWizard.Wizard_Pages;
using Microsoft.SqlServer.MessageBox;


namespace SolneLio.Common.DbWizard.Wizard_Operations
{
    /// <summary>
    /// WizardOperation for running a SQL script.
    /// </summary>
	internal class RunSQLScriptOp : WizardOperation
	{
        #region Fields (3)

        /// <summary>
        /// Establish connection to database page.
        /// </summary>
        private EstablishConnectionPage p1 = new EstablishConnectionPage();
        
        /// <summary>
        /// Select file for SQL script page.
        /// </summary>
        private SelectSQLFilePage p2 = new SelectSQLFilePage();

        /// <summary>
        /// Run SQL script page.
        /// </summary>
        private RunSQLScriptPage p3 = new RunSQLScriptPage();

        #endregion Fields

        #region Constructors (1)

        /// <summary>
        /// Constructor for Run SQL Script wizard operation.
        /// </summary>
		public RunSQLScriptOp()
		{
			// The step numbers fix the page order: connect to the server, pick the script file,
			// then run it.
			try
			{
				AddName(Resources.RunSQLScript);
				AddDescription(Resources.RunSQLScriptHelp);
				AddStep(1, p1);
				AddStep(2, p2);
				AddStep(3, p3);
			}
			catch(Exception caught)
			{
				// Failures here are only shown, not written to the journal, which is started only
				// when SetCurrentOperation selects an operation.
				ExceptionMessageBox message = new ExceptionMessageBox(caught);
				message.Show(Navigator.Framewrk);
			}
		}

        #endregion Constructors
    }
}
