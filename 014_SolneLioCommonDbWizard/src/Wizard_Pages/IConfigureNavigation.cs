using SolneLio.Common.DbWizard.Utility_Classes;


namespace SolneLio.Common.DbWizard.Wizard_Pages
{
    /// <summary>
    /// Interface that specifies that the wizard page to configure the navigation correctly
    /// </summary>
    public interface IConfigureNavigation
    {
        #region Public Methods

        ///
        /// By implementing this method, the wizard page will define and implement how the wizard navigation
        /// buttons are configured.  Since we cannot detect when the wizard page changes, we require the page
        /// itself to notify when it is time to determine what navigation buttons should be shown.
        ///
        void InitializeButtonState();

        #endregion
    }
}
