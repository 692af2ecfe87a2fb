namespace SolneLio.Common.AuditReporting.UI
{
    /// <summary>
    /// Standalone view contract with the same message method as IAuditReportingView, but not
    /// derived from it.
    /// </summary>
    public interface IReportConfigurationView {

        /// <summary>
        /// Instructs view to display information window to user.
        /// </summary>
        /// <param name="information">Information which should be displayed to user.</param>
        void DisplayInformation(string information);
    }
}
