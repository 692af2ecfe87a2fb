using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SolneLio.Common.AuditReporting;

namespace SolneLio.Active_Administrator.Auditing.UI.Filters
{
    /// <summary>
    /// Edits a filter that picks among listed values: all values, or the checked values included
    /// or excluded. Each derived editor binds its filter item through Bind; edits go straight into
    /// the item, like the users editor.
    /// </summary>
    public abstract class ListFilterItemEditor : UserControl, IFilterComponentEditor
    {
        private RadioButton rbAll;
        private RadioButton rbInclude;
        private RadioButton rbExclude;
        private CheckedListBox clbValues;

        private Action<bool> _setAllUsed;
        private Action<bool> _setInclusive;
        private Action<int, bool> _setUsed;
        private bool _loading;

        protected ListFilterItemEditor()
        {
            rbAll = new RadioButton();
            rbInclude = new RadioButton();
            rbExclude = new RadioButton();
            clbValues = new CheckedListBox();
            rbAll.Text = "All";
            rbInclude.Text = "Include selected";
            rbExclude.Text = "Exclude selected";
            rbAll.Location = new Point(3, 3);
            rbInclude.Location = new Point(3, 27);
            rbExclude.Location = new Point(3, 51);
            rbAll.AutoSize = rbInclude.AutoSize = rbExclude.AutoSize = true;
            rbAll.CheckedChanged += new EventHandler(OptionChanged);
            rbInclude.CheckedChanged += new EventHandler(OptionChanged);
            rbExclude.CheckedChanged += new EventHandler(OptionChanged);
            clbValues.CheckOnClick = true;
            clbValues.Location = new Point(3, 78);
            clbValues.Size = new Size(530, 300);
            clbValues.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            clbValues.ItemCheck += new ItemCheckEventHandler(ValueChecked);
            this.Controls.AddRange(new Control[] { rbAll, rbInclude, rbExclude, clbValues });
            this.Size = new Size(536, 383);
        }

        /// <summary>
        /// Shows the item's values and choices; the setters write later edits back into it.
        /// </summary>
        protected void Bind(bool allUsed, bool inclusive, IList<string> texts, Func<int, bool> getUsed,
            Action<bool> setAllUsed, Action<bool> setInclusive, Action<int, bool> setUsed)
        {
            _loading = true;
            _setAllUsed = setAllUsed;
            _setInclusive = setInclusive;
            _setUsed = setUsed;
            clbValues.Items.Clear();
            for (int i = 0; i < texts.Count; i++)
            {
                clbValues.Items.Add(texts[i], getUsed(i));
            }
            rbAll.Checked = allUsed;
            rbInclude.Checked = !allUsed && inclusive;
            rbExclude.Checked = !allUsed && !inclusive;
            clbValues.Enabled = !allUsed;
            _loading = false;
        }

        private void OptionChanged(object sender, EventArgs e)
        {
            clbValues.Enabled = !rbAll.Checked;
            if (_loading || _setAllUsed == null || !((RadioButton)sender).Checked)
                return;

            _setAllUsed(rbAll.Checked);
            if (!rbAll.Checked)
                _setInclusive(rbInclude.Checked);
        }

        private void ValueChecked(object sender, ItemCheckEventArgs e)
        {
            if (_loading || _setUsed == null)
                return;

            _setUsed(e.Index, e.NewValue == CheckState.Checked);
        }

        /// <summary>
        /// Include or exclude needs at least one checked value; all values is always valid.
        /// </summary>
        protected bool GetIsValid()
        {
            return rbAll.Checked || clbValues.CheckedIndices.Count > 0;
        }

        protected abstract string InvalidMessage { get; }

        protected abstract void RefreshView(FilterComponent filterComponent);

        #region IFilterComponentEditor Members

        bool IFilterComponentEditor.IsValid
        {
            get { return GetIsValid(); }
        }

        string IFilterComponentEditor.InvalidMessage
        {
            get { return InvalidMessage; }
        }

        Control IFilterComponentEditor.ViewControl
        {
            get { return this; }
        }

        void IFilterComponentEditor.RefreshView(FilterComponent filterComponent)
        {
            RefreshView(filterComponent);
        }

        #endregion
    }
}
