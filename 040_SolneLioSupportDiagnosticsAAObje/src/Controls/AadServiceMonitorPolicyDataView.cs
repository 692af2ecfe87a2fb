using System;
using System.Windows.Forms;

namespace SolneLio.Support.Diagnostics.AA.ObjectModel.Controls
{
    /// <summary>
    /// Shows the service monitoring policy and, on the second tab, the addresses it notifies.
    /// </summary>
    public class AadServiceMonitorPolicyDataView : AadGridDataView
    {
        private TextBox _TextBoxEmailAddresses;

        public AadServiceMonitorPolicyDataView()
            : base("Email Addresses")
        {
            this._TextBoxEmailAddresses = this.AddTextBox();
        }

        protected override void OnDataChanged(EventArgs e)
        {
            base.OnDataChanged(e);
            AadServiceMonitorPolicy policy = (AadServiceMonitorPolicy)this.Data;
            this._PropertyGrid.SelectedObject = policy;
            this._TextBoxEmailAddresses.Text = policy == null ? string.Empty : string.Join(Environment.NewLine, policy.EmailAddresses.ToArray());
        }
    }
}
