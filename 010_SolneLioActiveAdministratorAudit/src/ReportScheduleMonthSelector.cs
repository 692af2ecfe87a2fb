/*
 * A month picker control: twelve checkable months plus "Select all" and "Clear all" links, all of
 * which report through a single MonthSelected event. The bulk links set every check state and then
 * raise MonthSelected once.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SolneLio.Active_Administrator.Auditing.UI
{
    /// <summary>
    /// User control to be used with the ReportScheduleWiz to select the months.
    /// </summary>
    [DefaultEvent("MonthSelected")]
    public partial class ReportScheduleMonthSelector : UserControl
    {
        public ReportScheduleMonthSelector()
        {
            InitializeComponent();
        }

        private void lnkClearAll_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            for (int i = 0; i < Months.Items.Count; ++i)
            {
                Months.SetItemChecked(i, false);
            }

            // The loop changes check states, not the selection, so the handler is called directly;
            // here the sender passed on is this control rather than the Months list.
            Months_SelectedIndexChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Handles the LinkClicked event of the lnkSelectAll control.
        /// </summary>
        private void lnkSelectAll_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            for (int i = 0; i < Months.Items.Count; ++i)
            {
                Months.SetItemChecked(i, true);
            }

            Months_SelectedIndexChanged(this, EventArgs.Empty);
        }

        public event EventHandler MonthSelected;

        /// <summary>
        /// Forwards the incoming sender to MonthSelected; subscribers read the checked months from
        /// the public Months list.
        /// </summary>
        private void Months_SelectedIndexChanged(object sender, EventArgs e)
        {
            EventHandler handler = MonthSelected;
            if (handler != null)
                handler(sender, EventArgs.Empty);
        }
    }
}
