using System;
using System.Windows.Forms;

namespace SolneLio.Active_Administrator.Auditing.UI
{
    /// <summary>
    /// Exception extension methods
    /// </summary>
    public static class UIException
    {
        /// <summary>
        /// Displays specified exception message
        /// </summary>
        /// <param name="ex">An exception</param>
        public static void Show(this Exception ex)
        {
            // Shows only the message; the exception type and stack trace are not displayed.
            DisplayInformation(ex.Message);
        }

        /// <param name="info"></param>
        private static void DisplayInformation(string info)
        {
            // No owner window is given, so the box is not tied to any particular form.
            System.Windows.Forms.MessageBox.Show(info, Properties.Resources.AuditReportingTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
