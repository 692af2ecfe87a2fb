using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SolneLio.Active_Administrator.Common.UI.Dialogs;
using SolneLio.Common.ADObjectPicker;

namespace SolneLio.Active_Administrator.Active_Templates.UI.Dialogs.AddDelegationView
{
    /// <summary>
    /// Dialog that collects the trustees (users and groups, from the object picker) and the
    /// containers a template is delegated on; with a template list it also asks for the template.
    /// </summary>
    internal class AddDelegationForm : AAFormBase, IAddDelegationView
    {
        private ComboBox comboBoxTemplate;
        private ListBox listBoxPrincipals;
        private ListBox listBoxPaths;
        private TextBox textBoxPath;

        public event EventHandler<PrincipalsEventArgs> PrincipalsPicked = delegate { };
        public event EventHandler<EventArgs> PrincipalsRemoved = delegate { };
        public event EventHandler<PathsEventArgs> PathsPicked = delegate { };
        public event EventHandler<EventArgs> PathsRemoved = delegate { };

        public AddDelegationForm(string caption, IEnumerable<object> templates)
        {
            Text = caption;
            Width = 520;
            Height = 460;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;

            comboBoxTemplate = new ComboBox { Left = 12, Top = 12, Width = 480, DropDownStyle = ComboBoxStyle.DropDownList, Visible = templates != null };
            if (templates != null)
            {
                comboBoxTemplate.Items.AddRange(templates.ToArray());
            }
            listBoxPrincipals = new ListBox { Left = 12, Top = 60, Width = 380, Height = 140, SelectionMode = SelectionMode.MultiExtended, DisplayMember = "Name" };
            listBoxPaths = new ListBox { Left = 12, Top = 240, Width = 380, Height = 110, SelectionMode = SelectionMode.MultiExtended };
            textBoxPath = new TextBox { Left = 12, Top = 212, Width = 380 };

            Controls.Add(comboBoxTemplate);
            Controls.Add(new Label { Left = 12, Top = 42, Width = 380, Text = "Trustees:" });
            Controls.Add(listBoxPrincipals);
            Controls.Add(MakeButton("Add...", 400, 60, (_, __) => PickPrincipals()));
            Controls.Add(MakeButton("Remove", 400, 90, (_, __) => PrincipalsRemoved(this, EventArgs.Empty)));
            Controls.Add(new Label { Left = 12, Top = 194, Width = 380, Text = "Containers (LDAP path):" });
            Controls.Add(textBoxPath);
            Controls.Add(listBoxPaths);
            Controls.Add(MakeButton("Add", 400, 210, (_, __) => PickPath()));
            Controls.Add(MakeButton("Remove", 400, 240, (_, __) => PathsRemoved(this, EventArgs.Empty)));
            Button ok = MakeButton("OK", 316, 380, null);
            ok.DialogResult = DialogResult.OK;
            Button cancel = MakeButton("Cancel", 400, 380, null);
            cancel.DialogResult = DialogResult.Cancel;
            Controls.Add(ok);
            Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public object SelectedTemplate
        {
            get { return comboBoxTemplate.SelectedItem; }
        }

        public void ShowView()
        {
            ShowDialog(Form.ActiveForm);
        }

        public ICollection<PrincipalInfo> SelectedPrincipals
        {
            get { return listBoxPrincipals.SelectedItems.Cast<PrincipalInfo>().ToList(); }
        }

        public ICollection<string> SelectedPaths
        {
            get { return listBoxPaths.SelectedItems.Cast<string>().ToList(); }
        }

        public ICollection<PrincipalInfo> Principals
        {
            get { return listBoxPrincipals.Items.Cast<PrincipalInfo>().ToList(); }
        }

        public ICollection<string> Paths
        {
            get { return listBoxPaths.Items.Cast<string>().ToList(); }
        }

        public void AddPrincipals(IEnumerable<PrincipalInfo> principals)
        {
            foreach (PrincipalInfo principal in principals)
            {
                if (!listBoxPrincipals.Items.Contains(principal))
                {
                    listBoxPrincipals.Items.Add(principal);
                }
            }
        }

        public void AddPaths(IEnumerable<string> paths)
        {
            foreach (string path in paths)
            {
                if (!listBoxPaths.Items.Contains(path))
                {
                    listBoxPaths.Items.Add(path);
                }
            }
        }

        public void RemoveSelectedPrincipals()
        {
            foreach (PrincipalInfo principal in SelectedPrincipals)
            {
                listBoxPrincipals.Items.Remove(principal);
            }
        }

        public void RemoveSelectedPaths()
        {
            foreach (string path in SelectedPaths)
            {
                listBoxPaths.Items.Remove(path);
            }
        }

        private void PickPrincipals()
        {
            ADPicker picker = new ADPicker();
            picker.ScopeType = ADPickerScopeType.Accounts;
            picker.ScopeFormat = ADPickerScopeFormat.AD_LDAPPATH;
            picker.UplevelFilter = ADPickerUplevelFilter.Users | ADPickerUplevelFilter.GLOBAL_GROUPS_SE | ADPickerUplevelFilter.DOMAIN_LOCAL_GROUPS_SE;
            picker.Options = ADPickerOptions.Multiselect;
            if (picker.ShowDialog(this) == DialogResult.OK && picker.ReturnADObjects != null)
            {
                PrincipalsPicked(this, new PrincipalsEventArgs(picker.ReturnADObjects.Select(item => new PrincipalInfo(item.Name, "", item.Path)).ToList()));
            }
        }

        private void PickPath()
        {
            if (textBoxPath.Text.Trim() != "")
            {
                PathsPicked(this, new PathsEventArgs(new[] { textBoxPath.Text.Trim() }));
                textBoxPath.Text = "";
            }
        }

        private Button MakeButton(string text, int left, int top, EventHandler click)
        {
            Button button = new Button { Text = text, Left = left, Top = top, Width = 90 };
            if (click != null)
            {
                button.Click += click;
            }
            return button;
        }
    }
}
