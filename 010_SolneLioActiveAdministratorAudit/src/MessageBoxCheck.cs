using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

namespace SolneLio.Active_Administrator.Auditing.UI
{
    /// <summary>
    /// A message box with a "don't show this again" check box. The choice is kept as the text
    /// "True" in HKCU\registryKey\valueName (the form AuditingManager.ConfirmFilterDelete reads);
    /// once it is set, Show returns the default result without asking.
    /// </summary>
    public class MessageBoxCheck
    {
        public DialogResult Show(string registryKey, string valueName, DialogResult defaultResult, string checkText, string message, string title, MessageBoxButtons buttons)
        {
            RegistryKey key = Registry.CurrentUser.CreateSubKey(registryKey);
            if (Convert.ToBoolean(key.GetValue(valueName, false)))
                return defaultResult;

            DialogResult[] results;
            switch (buttons)
            {
                case MessageBoxButtons.OKCancel: results = new DialogResult[] { DialogResult.OK, DialogResult.Cancel }; break;
                case MessageBoxButtons.YesNo: results = new DialogResult[] { DialogResult.Yes, DialogResult.No }; break;
                case MessageBoxButtons.YesNoCancel: results = new DialogResult[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel }; break;
                case MessageBoxButtons.RetryCancel: results = new DialogResult[] { DialogResult.Retry, DialogResult.Cancel }; break;
                case MessageBoxButtons.AbortRetryIgnore: results = new DialogResult[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore }; break;
                default: results = new DialogResult[] { DialogResult.OK }; break;
            }

            using (Form form = new Form())
            {
                form.Text = title;
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.StartPosition = FormStartPosition.CenterParent;
                form.MinimizeBox = form.MaximizeBox = form.ShowInTaskbar = false;
                form.ClientSize = new Size(400, 130);
                Label label = new Label { Text = message, Location = new Point(12, 12), Size = new Size(376, 50) };
                CheckBox check = new CheckBox { Text = checkText, Location = new Point(12, 66), AutoSize = true };
                form.Controls.Add(label);
                form.Controls.Add(check);
                for (int i = 0; i < results.Length; i++)
                {
                    Button button = new Button { Text = results[i].ToString(), DialogResult = results[i] };
                    button.Location = new Point(form.ClientSize.Width - (results.Length - i) * 81 - 6, 96);
                    form.Controls.Add(button);
                    if (results[i] == defaultResult)
                        form.AcceptButton = button;
                }

                DialogResult result = form.ShowDialog(Form.ActiveForm);
                if (check.Checked)
                    key.SetValue(valueName, true);
                return result;
            }
        }
    }
}
