using System;
using System.Drawing;
using System.Windows.Forms;
using SolneLio.Common.AuditReporting;
using SolneLio.Active_Administrator.Auditing.UI.Properties;

namespace SolneLio.Active_Administrator.Auditing.UI.Filters
{
    /// <summary>
    /// Edits the description filter: the texts a description must contain (any or all of them),
    /// included or excluded. Every change goes through the description filter actions.
    /// </summary>
    public class DescriptionFilterItemEditor : UserControl, IFilterComponentEditor
    {
        private AaDescriptionFilterItem _filterItem;
        private RadioButton rbInclusive;
        private RadioButton rbExclusive;
        private RadioButton rbFindAny;
        private RadioButton rbFindAll;
        private ListBox lbValues;
        private Button btnAdd;
        private Button btnRemove;
        private Button btnRemoveAll;

        public DescriptionFilterItemEditor()
        {
            rbInclusive = new RadioButton { Text = "Include", Location = new Point(3, 3), AutoSize = true };
            rbExclusive = new RadioButton { Text = "Exclude", Location = new Point(100, 3), AutoSize = true };
            Panel panFind = new Panel { Location = new Point(0, 27), Size = new Size(300, 24) };
            rbFindAny = new RadioButton { Text = "Find any", Location = new Point(3, 3), AutoSize = true };
            rbFindAll = new RadioButton { Text = "Find all", Location = new Point(100, 3), AutoSize = true };
            panFind.Controls.AddRange(new Control[] { rbFindAny, rbFindAll });
            lbValues = new ListBox { Location = new Point(3, 57), Size = new Size(440, 320) };
            lbValues.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            btnAdd = new Button { Text = "Add...", Location = new Point(452, 57) };
            btnRemove = new Button { Text = "Remove", Location = new Point(452, 86) };
            btnRemoveAll = new Button { Text = "Remove All", Location = new Point(452, 115) };
            btnAdd.Anchor = btnRemove.Anchor = btnRemoveAll.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            rbInclusive.CheckedChanged += new EventHandler(OptionChanged);
            rbFindAny.CheckedChanged += new EventHandler(OptionChanged);
            btnAdd.Click += new EventHandler(AddClick);
            btnRemove.Click += new EventHandler(RemoveClick);
            btnRemoveAll.Click += new EventHandler(RemoveAllClick);
            this.Controls.AddRange(new Control[] { rbInclusive, rbExclusive, panFind, lbValues, btnAdd, btnRemove, btnRemoveAll });
            this.Size = new Size(536, 383);
        }

        public AaDescriptionFilterItem FilterItem
        {
            get { return _filterItem; }
            set
            {
                _filterItem = value;
                ViewDescriptionFilterDetailsAction.Execute(ClearDescriptionFilterView, SetDescriptionFilterView, _filterItem);
            }
        }

        private void ClearDescriptionFilterView()
        {
            lbValues.Items.Clear();
        }

        private void SetDescriptionFilterView(AaDescriptionFilterItem filterItem)
        {
            // The item is already assigned, so the option handlers write back the values it holds.
            rbInclusive.Checked = filterItem.Inclusive;
            rbExclusive.Checked = !filterItem.Inclusive;
            rbFindAll.Checked = filterItem.FindAll;
            rbFindAny.Checked = !filterItem.FindAll;
            foreach (string value in filterItem.Values)
            {
                lbValues.Items.Add(value);
            }
        }

        private void OptionChanged(object sender, EventArgs e)
        {
            if (_filterItem == null)
                return;

            if (rbInclusive.Checked)
                SetDescriptionFilterInclusiveAction.Execute(_filterItem);
            else
                SetDescriptionFilterExclusiveAction.Execute(_filterItem);

            if (rbFindAll.Checked)
                SetDescriptionFilterToFindAllAction.Execute(_filterItem);
            else
                SetDescriptionFilterToFindAnyAction.Execute(_filterItem);
        }

        private UserResponse GetNewDescriptionFilterValue(ref string value)
        {
            ReportNameEditor editor = new ReportNameEditor();
            editor.Title = Resources.DescriptionFilterItemValueDialogTitle;
            editor.ReportName = value;
            UserDialog dlg = new UserDialog(editor);
            if (dlg.ShowDialog(this) == DialogResult.Cancel)
                return UserResponse.Cancel;
            value = editor.ReportName;
            return UserResponse.OK;
        }

        private void DisplayInformation(string information)
        {
            MessageBox.Show(this, information, Resources.AuditReportingTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private UserResponse Confirm(string question)
        {
            return MessageBox.Show(this, question, Resources.AuditReportingTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes
                ? UserResponse.Yes : UserResponse.No;
        }

        private void AddClick(object sender, EventArgs e)
        {
            AddDescriptionFilterValueAction.Execute(GetNewDescriptionFilterValue, DisplayInformation, value => lbValues.Items.Add(value), _filterItem);
        }

        private void RemoveClick(object sender, EventArgs e)
        {
            if (lbValues.SelectedItem == null)
                return;

            RemoveDescriptionFilterValueAction.Execute(Confirm, value => lbValues.Items.Remove(value), _filterItem, (string)lbValues.SelectedItem);
        }

        private void RemoveAllClick(object sender, EventArgs e)
        {
            RemoveAllDescriptionFilterValuesAction.Execute(Confirm, () => lbValues.Items.Clear(), _filterItem);
        }

        #region IFilterComponentEditor Members

        bool IFilterComponentEditor.IsValid
        {
            // Any set of texts is a valid filter; no text means any description.
            get { return true; }
        }

        string IFilterComponentEditor.InvalidMessage
        {
            get { return string.Empty; }
        }

        Control IFilterComponentEditor.ViewControl
        {
            get { return this; }
        }

        void IFilterComponentEditor.RefreshView(FilterComponent filterComponent)
        {
            this.FilterItem = (AaDescriptionFilterItem)filterComponent;
        }

        #endregion
    }
}
