using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SolneLio.Common.DbLibrary.Exceptions;
using SolneLio.Common.DbLibrary.Helper_Classes;
using SolneLio.Common.DbWizard.Wizard_Operations;
using SolneLio.Common.DbWizard.Wizard_Pages;
using Microsoft.SqlServer.MessageBox;

namespace SolneLio.Common.DbWizard.Utility_Classes
{
	/// <summary>
	/// Holds the wizard state: the flat list of pages, the index of the page on screen and the
	/// operation chosen from the main menu. Every public method catches its own exceptions and
	/// reports them in a dialog instead of throwing.
	/// </summary>
	internal static class Navigator
	{
        #region Properties (5)

        public static Dictionary<string, WizardOperation> WizardOperations
        {
            get { return wizops; }
        }

        public static List<WizardPage> WizardPages
        {
            get { return wizpages; }
        }

        public static SolneLio.Common.DbWizard.Framework Framewrk
        {
            get { return framework; }
        }

        public static WizardOperation CurrentOperation
        {
            get { return curOperation; }
        }

        public static string CurrentOperationDesc
        {
            // Throws until SetCurrentOperation has succeeded, because curOperation starts as null.
            get { return curOperation.Description; }
        }

        #endregion Properties

        #region Fields (5)

	    /// <summary>
	    /// Values match list positions: the welcome page is 0 and the main menu 1, which is why
	    /// GoToMainMenu sets curPage to 1 and RemoveOldPages keeps indices 0 and 1.
	    /// </summary>
	    public enum PageIndexes { WelcomePage, MainMenuPage, EstablishConnectionPage };

        /// <summary>
        /// Dictionary of WizardOperations.  Populated by the ObjectFactory.
        /// </summary>
        private static Dictionary<string, WizardOperation> wizops = new Dictionary<string,WizardOperation>(); 
        
        /// <summary>
        /// Currently selected opeartion.
        /// </summary>
        private static WizardOperation curOperation = null;
        
        /// <summary>
        /// List of selected wizard pages.
        /// </summary>
        private static List<WizardPage> wizpages = new List<WizardPage>();
        
        /// <summary>
        /// Index of currently displayed wizard page.
        /// </summary>
        private static int curPage = 0;
        
        /// <summary>
        /// Reference to application wizard framework.
        /// </summary>
        private static Framework framework = null;

        #endregion Fields

        #region Methods (12)

        // Public Methods (9) 

        /// <summary>
        /// Display starting page in wizard.
        /// </summary>
        public static void Start(Framework fw)
        {
            try
            {
                // Assigned first so that any error dialog raised by the following calls has
                // Framewrk as its owner.
                framework = fw;
                wizops = ObjectFactory.GetOps();
                wizpages = ObjectFactory.GetStartPages();
                DisplayCurrentPage();
            }
            catch (Exception caught)
            {
                EventLogger.WriteJournal(caught);
                ExceptionMessageBox message = new ExceptionMessageBox(caught);
                message.Show(Framewrk);
            }
        }

        /// <summary>
        /// Moves to the next page in the wizard.
        /// </summary>
        /// <param name="framework">
        /// Used to initialize page.
        /// </param>
        public static void NextPage(Framework framework)
        {
            try
            {
                // Check for errors.  Don't allow user to continue in case of errors.
                if (CheckForErrors())
                {
                    return;
                }

                // Prepare to initialize operation.
                framework.Cursor = Cursors.WaitCursor;
                // The current page commits its input before the index moves; if Execute throws,
                // curPage is unchanged and the user stays on this page.
                wizpages[curPage].Execute();

                // Move to the next page and initialize it.
                if (curPage < (wizpages.Count - 1))
                {
                    // On the last page Execute still runs but no page follows, so the wizard stays
                    // where it is.
                    wizpages[++curPage].Display(framework);
                }
            }
            catch (Exception caught)
            {
                // exception handling
                if (caught is EventLogIsFullException)
                {
                    // disable log and continue
                    ExceptionMessageBox x = new
                        ExceptionMessageBox(caught, Microsoft.SqlServer.MessageBox.ExceptionMessageBoxButtons.YesNo);
                    // Yes turns logging off and returns without writing the journal, since a full
                    // log cannot take the entry; No falls through to the normal logging below.
                    DialogResult result = x.Show(Framewrk);
                    if (result == DialogResult.Yes)
                    {
                        EventLogger.DisableEventLogging = true;
                        return;
                    }
                }

                EventLogger.WriteJournal(caught);
                ExceptionMessageBox message = new ExceptionMessageBox(caught);
                message.Show(Framewrk);
            }
            finally
            { 
                // Done initializing page.  Restore all form control values.
                framework.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Moves to the previous page in the wizard.
        /// </summary>
        /// <param name="framework">
        /// Used to initialize page.
        /// </param>
        public static void BackPage(Framework framework)
        {
            try
            {
                // Going back neither validates nor executes the page being left; the index is
                // clamped at 0, so Back on the first page redisplays it.
                curPage--;
                if (curPage < 0)
                {
                    curPage = 0;
                }
                
                DisplayCurrentPage();
            }
            catch (Exception caught)
            {
                EventLogger.WriteJournal(caught);
                ExceptionMessageBox message = new ExceptionMessageBox(caught);
                message.Show(Framewrk);
            }
        }

        /// <summary>
        /// Displays the main menu page in wizard.
        /// </summary>
        public static void GoToMainMenu()
        {
            try
            {
                // Operation must be set before this runs; a null value throws here and lands in
                // the catch below.
                if (ConfigurationHelper.Operation.ToUpper() == "CREATEDATABASE")
                {
                    Application.Exit();
                }
                // Index 1 is PageIndexes.MainMenuPage.
                curPage = 1;
                DisplayCurrentPage();
            }
            catch (Exception caught)
            {
                EventLogger.WriteJournal(caught);
                ExceptionMessageBox message = new ExceptionMessageBox(caught);
                message.Show(Framewrk);
            }
        }

        /// <summary>
        /// Add a page to the wizard.
        /// </summary>
        /// <param name="page">
        /// A reference to the page to be added.
        /// </param>
        public static void AddPage(WizardPage page)
        {
            try
            {
                wizpages.Add(page);
            }
            catch (Exception caught)
            {
                EventLogger.WriteJournal(caught);
                ExceptionMessageBox message = new ExceptionMessageBox(caught);
                message.Show(Framewrk);
            }
        }

        /// <summary>
        /// Remove page from wizard.
        /// </summary>
        /// <param name="pageindex">
        /// Index of page to be removed.
        /// </param>
        public static void RemovePage(int pageindex)
        {
            try
            {
                wizpages.RemoveAt(pageindex);
            }
            catch (Exception caught)
            {
                EventLogger.WriteJournal(caught);
                ExceptionMessageBox message = new ExceptionMessageBox(caught);
                message.Show(Framewrk);
            }
        }

        public static bool RemoveOldPages()
        {
            try
            {
                // Walks backwards so each removal does not shift the indices still to be visited;
                // with 5 pages it removes 4, 3 and 2, leaving the welcome and main menu pages.
                for (int i = (wizpages.Count - 1); i > 1; i--)
                {
                    RemovePage(i);
                }
                return true;
            }
            catch (Exception caught)
            {
                EventLogger.WriteJournal(caught);
                ExceptionMessageBox message = new ExceptionMessageBox(caught);
                message.Show(Framewrk);
                return false;
            }
        }

        public static bool AppendNewPages()
        {
            try
            {
                // Requires SetCurrentOperation first; the pages are appended in the order of
                // curOperation.Pages after whatever is already in the list.
                foreach (WizardPage page in curOperation.Pages)
                {
                    AddPage(page);
                }
                return true;
            }
            catch (Exception caught)
            {
                EventLogger.WriteJournal(caught);
                ExceptionMessageBox message = new ExceptionMessageBox(caught);
                message.Show(Framewrk);
                return false;
            }
        }

        /// <summary>
        /// Sets the current operation that the wizard will use to determine which pages to create.
        /// </summary>
        /// <param name="key">
        /// Refers to a Wizard Operation from the dictionary of Wizard Operations.
        /// </param>
        public static void SetCurrentOperation(string key)
        {
            try
            {
                // An unknown key throws KeyNotFoundException before the assignment, so the
                // previous operation stays current and no journal is started.
                curOperation = wizops[key];
                EventLogger.StartJournal(curOperation.Name);
            }
            catch (Exception caught)
            {
                EventLogger.WriteJournal(caught);
                ExceptionMessageBox message = new ExceptionMessageBox(caught);
                message.Show(Framewrk);
            }
        }

        // Private Methods (3) 

        /// <summary>
        /// Goes to the next page in the wizard.
        /// </summary>
        private static void AdvanceToNextPage()
        {
            try
            {
                curPage++;

                // Don't display a page beyond the end of the wizard page collection.
                if (curPage > (wizpages.Count - 1))
                {
                    // Clamps so a call on the last page redisplays it instead of indexing past the
                    // end.
                    curPage = (wizpages.Count - 1);
                }

                DisplayCurrentPage();
            }
            catch (Exception caught)
            {
                EventLogger.WriteJournal(caught);
                ExceptionMessageBox message = new ExceptionMessageBox(caught);
                message.Show(Framewrk);
            }
        }

        /// <summary>
        /// Displays the current page in the wizard (page based on the 'curPage' variable).
        /// </summary>
        private static void DisplayCurrentPage()
        {
            try
            {
                wizpages[curPage].InitializeButtonState();
                wizpages[curPage].Display(framework);
            }
            catch (Exception caught)
            {
                EventLogger.WriteJournal(caught);
                ExceptionMessageBox message = new ExceptionMessageBox(caught);
                message.Show(Framewrk);
            }
        }

        /// <summary>
        /// Checks for errors on the current page.
        /// </summary>
        /// <returns>
        /// The result of the error check.
        /// </returns>
        private static bool CheckForErrors()
        {
            try
            {
                return wizpages[curPage].HasValidationErrors();
            }
            catch (Exception caught)
            {
                EventLogger.WriteJournal(caught);
                ExceptionMessageBox message = new ExceptionMessageBox(caught);
                message.Show(Framewrk);
                // A failing check counts as an error, so NextPage stays on the page rather than
                // executing it.
                return true;
            }
        }

        #endregion Methods
    }
}
