namespace SolneLio.Common.AuditReporting.UI
{
    /// <summary>
    /// Base contract every action view implements so actions can show messages.
    /// </summary>
    public interface IAuditReportingView
    {
        /// <summary>
        /// Instructs view to display information window to user.
        /// </summary>
        /// <param name="information">Information which should be displayed to user.</param>
        void DisplayInformation(string information);
    }
}
