/*
 * Defines the wizard operation that sets the 'sa' password. The constructor takes the operation's
 * name and description from resources and registers three pages as numbered steps: connect to the
 * server, enter the password, then apply it. A failure while building the operation is shown in a
 * message box owned by Navigator's framework and is not thrown.
 */
using SolneLio.Common.DbLibrary.Helper_Classes;
using SolneLio.Common.DbWizard.Properties;
using SolneLio.Common.DbWizard.Utility_Classes;
using SolneLio.Common.DbWizard.Wizard_Pages;
using System;
using Microsoft.SqlServer.MessageBox;

namespace SolneLio.Common.DbWizard.Wizard_Operations
{
    /// <summary>
    /// Wizard Operation for setting the 'sa' password.
    /// </summary>
	internal class SetSAPasswordOp : WizardOperation
	{
        #region Fields (3)

        /// <summary>
        /// The page objects are created together with the operation object itself.
        /// </summary>
        private EstablishConnectionPage p1 = new EstablishConnectionPage();
        private EnterSAPasswordPage p2 = new EnterSAPasswordPage();
        private SetSAPasswordPage p3 = new SetSAPasswordPage();

        #endregion Fields

        #region Constructors (1)

        /// <summary>
        /// Constructor for Set SA Password wizard operation.
        /// </summary>
		public SetSAPasswordOp()
		{
			try
			{
				AddName(Resources.SetSAPassword);
				AddDescription(Resources.SetSAPasswordDesc);
				AddStep(1, p1);
				AddStep(2, p2);
				AddStep(3, p3);
			}
			catch(Exception caught)
			{
				// Since the error is shown and not rethrown, the operation can still be built with
				// only some of its steps registered.
				ExceptionMessageBox message = new ExceptionMessageBox(caught);
				message.Show(Navigator.Framewrk);
			}
		}

        #endregion Constructors
	}
}
