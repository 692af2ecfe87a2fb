using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SolneLio.Active_Administrator.Auditing.UI
{
    /// <summary>
    /// Edits a report's filters: the filters are listed on the left, and the editor of the chosen
    /// one (made from its manager's ViewType) on the right. OK closes only when every editor that
    /// was opened is valid; editors change their filter components directly, and the caller stores
    /// or reloads them after the dialog closes.
    /// </summary>
    public class ReportFilterDialog : SolneLio.Active_Administrator.Common.UI.Dialogs.AAFormBase
    {
        private IFilterComponentCollection _filterComponents;
        private Dictionary<FilterComponentManager, IFilterComponentEditor> _editors = new Dictionary<FilterComponentManager, IFilterComponentEditor>();
        private ListBox lbFilters;
        private Panel panEditor;
        private Button btnOK;
        private Button btnCancel;

        public ReportFilterDialog(IFilterComponentCollection filterComponents)
        {
            if (filterComponents == null)
                throw new ArgumentNullException("filterComponents");

            _filterComponents = filterComponents;

            lbFilters = new ListBox { Dock = DockStyle.Left, Width = 180, DisplayMember = "Name" };
            panEditor = new Panel { Dock = DockStyle.Fill, Padding = new Padding(8) };
            Panel panButtons = new Panel { Dock = DockStyle.Bottom, Height = 40 };
            btnOK = new Button { Text = Properties.Resources.OkButtonText, Anchor = AnchorStyles.Top | AnchorStyles.Right };
            btnCancel = new Button { Text = Properties.Resources.CancelButtonText, DialogResult = DialogResult.Cancel, Anchor = AnchorStyles.Top | AnchorStyles.Right };
            btnOK.Location = new Point(panButtons.Width - 170, 8);
            btnCancel.Location = new Point(panButtons.Width - 85, 8);
            panButtons.Controls.Add(btnOK);
            panButtons.Controls.Add(btnCancel);
            this.Controls.Add(panEditor);
            this.Controls.Add(lbFilters);
            this.Controls.Add(panButtons);
            this.AcceptButton = btnOK;
            this.CancelButton = btnCancel;

            foreach (FilterComponentManager manager in _filterComponents)
            {
                lbFilters.Items.Add(manager);
            }
            lbFilters.SelectedIndexChanged += new EventHandler(FilterSelected);
            btnOK.Click += new EventHandler(OKClick);
            if (lbFilters.Items.Count > 0)
                lbFilters.SelectedIndex = 0;
        }

        /// <summary>
        /// Shows the editor of the first filter whose editor has this type.
        /// </summary>
        public Type ActiveEditorType
        {
            get
            {
                FilterComponentManager manager = lbFilters.SelectedItem as FilterComponentManager;
                return manager == null ? null : manager.ViewType;
            }
            set
            {
                foreach (FilterComponentManager manager in _filterComponents)
                {
                    if (manager.ViewType == value)
                    {
                        lbFilters.SelectedItem = manager;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// The editor for a filter, made and loaded with its component the first time it is asked
        /// for.
        /// </summary>
        public IFilterComponentEditor GetEditor(FilterComponentManager manager)
        {
            IFilterComponentEditor editor;
            if (!_editors.TryGetValue(manager, out editor))
            {
                editor = (IFilterComponentEditor)Activator.CreateInstance(manager.ViewType);
                editor.RefreshView(manager.FilterComponent);
                _editors.Add(manager, editor);
            }
            return editor;
        }

        private void FilterSelected(object sender, EventArgs e)
        {
            FilterComponentManager manager = lbFilters.SelectedItem as FilterComponentManager;
            panEditor.Controls.Clear();
            if (manager == null)
                return;

            Control view = GetEditor(manager).ViewControl;
            view.Dock = DockStyle.Fill;
            panEditor.Controls.Add(view);
        }

        private void OKClick(object sender, EventArgs e)
        {
            foreach (KeyValuePair<FilterComponentManager, IFilterComponentEditor> pair in _editors)
            {
                if (!pair.Value.IsValid)
                {
                    lbFilters.SelectedItem = pair.Key;
                    MessageBox.Show(this, pair.Value.InvalidMessage, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
