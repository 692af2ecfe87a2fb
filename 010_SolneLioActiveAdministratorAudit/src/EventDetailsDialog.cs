using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace SolneLio.Active_Administrator.Auditing.UI
{
    /// <summary>
    /// Shows every column of the result row the results navigator stands on, and moves through the
    /// results with Previous and Next (the navigator, and so the grid, follow).
    /// </summary>
    public class EventDetailsDialog : SolneLio.Active_Administrator.Common.UI.Dialogs.AAFormBase
    {
        private AaReport _report;
        private BindingSource _bindingSource;
        private TextBox tbDetails;
        private Button btnPrevious;
        private Button btnNext;

        public EventDetailsDialog(AaReport report, BindingNavigator navigator, UltraGrid grid)
        {
            if (navigator == null)
                throw new ArgumentNullException("navigator");

            _report = report;
            _bindingSource = navigator.BindingSource;
            this.Size = new Size(600, 450);
            tbDetails = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, WordWrap = false };
            Panel panButtons = new Panel { Dock = DockStyle.Bottom, Height = 36 };
            btnPrevious = new Button { Text = "Previous", Location = new Point(8, 6) };
            btnNext = new Button { Text = "Next", Location = new Point(90, 6) };
            Button btnClose = new Button { Text = Properties.Resources.OkButtonText, DialogResult = DialogResult.OK, Location = new Point(500, 6), Anchor = AnchorStyles.Top | AnchorStyles.Right };
            panButtons.Controls.AddRange(new Control[] { btnPrevious, btnNext, btnClose });
            this.Controls.Add(tbDetails);
            this.Controls.Add(panButtons);
            this.AcceptButton = btnClose;
            btnPrevious.Click += (s, e) => { _bindingSource.MovePrevious(); UpdateView(); };
            btnNext.Click += (s, e) => { _bindingSource.MoveNext(); UpdateView(); };
            UpdateView();
        }

        public string DetailsText
        {
            get { return tbDetails.Text; }
        }

        private void UpdateView()
        {
            this.Text = Properties.Resources.EventDetailsViewerDialogTitle + (_report == null ? string.Empty : " - " + _report.Name);
            StringBuilder details = new StringBuilder();
            DataRowView row = _bindingSource.Current as DataRowView;
            if (row != null)
            {
                foreach (DataColumn column in row.Row.Table.Columns)
                {
                    details.Append(column.Caption).Append(": ").Append(Convert.ToString(row[column.ColumnName])).Append(Environment.NewLine);
                }
            }
            tbDetails.Text = details.ToString();
            btnPrevious.Enabled = _bindingSource.Position > 0;
            btnNext.Enabled = _bindingSource.Position < _bindingSource.Count - 1;
        }
    }
}
