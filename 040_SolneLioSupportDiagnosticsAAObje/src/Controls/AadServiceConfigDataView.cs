using System;
using System.Windows.Forms;

namespace SolneLio.Support.Diagnostics.AA.ObjectModel.Controls
{
    /// <summary>
    /// Shows a service's settings and, on the second tab, the raw configuration file they were
    /// read from.
    /// </summary>
    public abstract class AadServiceConfigDataView : AadGridDataView
    {
        private TextBox _TextBoxRaw;

        protected AadServiceConfigDataView()
            : base("Configuration File")
        {
            this._TextBoxRaw = this.AddTextBox();
        }

        protected abstract string GetRaw(object data);

        protected override void OnDataChanged(EventArgs e)
        {
            base.OnDataChanged(e);
            this._PropertyGrid.SelectedObject = this.Data;
            this._TextBoxRaw.Text = this.Data == null ? string.Empty : GetRaw(this.Data);
        }
    }

    public class AadRepairServiceConfigDataView : AadServiceConfigDataView
    {
        protected override string GetRaw(object data)
        {
            return ((AadATRepairServiceConfig)data).Raw;
        }
    }

    public class AadADBackupServiceConfigDataView : AadServiceConfigDataView
    {
        protected override string GetRaw(object data)
        {
            return ((AadBackupServiceConfig)data).Raw;
        }
    }

    public class AadGPOHistoryServiceConfigDataView : AadServiceConfigDataView
    {
        protected override string GetRaw(object data)
        {
            return ((AadGPOHistoryServiceConfig)data).Raw;
        }
    }
}
