using System;
using System.Drawing;
using System.Windows.Forms;

namespace SolneLio.AA.Server.Configuration.Installation.Wizard.Controls
{
    /// <summary>
    /// Asks for one or more email addresses, separated by ';' or ','.
    /// </summary>
    public class AsmToAddressDialog : Form
    {
        private Label _LabelToAddress;
        private TextBox _TextBoxToAddress;
        private Button _ButtonOK;
        private Button _ButtonCancel;

        public AsmToAddressDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens with the given address filled in, for editing.
        /// </summary>
        public AsmToAddressDialog(string toAddress)
            : this()
        {
            _TextBoxToAddress.Text = toAddress;
        }

        /// <summary>
        /// The text as entered, without surrounding blanks.
        /// </summary>
        public string ToAddress
        {
            get { return _TextBoxToAddress.Text.Trim(); }
        }

        /// <summary>
        /// The single addresses, without blanks and empty entries.
        /// </summary>
        public string[] ToAddresses
        {
            get
            {
                string[] parts = _TextBoxToAddress.Text.Split(new char[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries);
                var addresses = new System.Collections.Generic.List<string>();
                foreach (string part in parts)
                {
                    if (part.Trim().Length > 0)
                    {
                        addresses.Add(part.Trim());
                    }
                }
                return addresses.ToArray();
            }
        }

        private void OnButtonOKClick(object sender, EventArgs e)
        {
            if (ToAddresses.Length == 0)
            {
                MessageBox.Show("An email address is required.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            _LabelToAddress = new Label();
            _TextBoxToAddress = new TextBox();
            _ButtonOK = new Button();
            _ButtonCancel = new Button();
            SuspendLayout();
            // 
            // _LabelToAddress
            // 
            _LabelToAddress.AutoSize = true;
            _LabelToAddress.Location = new Point(12, 12);
            _LabelToAddress.Name = "_LabelToAddress";
            _LabelToAddress.Text = "To address (separate several addresses with ';'):";
            // 
            // _TextBoxToAddress
            // 
            _TextBoxToAddress.Location = new Point(12, 30);
            _TextBoxToAddress.Name = "_TextBoxToAddress";
            _TextBoxToAddress.Size = new Size(340, 20);
            _TextBoxToAddress.TabIndex = 0;
            // 
            // _ButtonOK
            // 
            _ButtonOK.Location = new Point(196, 62);
            _ButtonOK.Name = "_ButtonOK";
            _ButtonOK.Size = new Size(75, 23);
            _ButtonOK.TabIndex = 1;
            _ButtonOK.Text = "OK";
            _ButtonOK.Click += new EventHandler(OnButtonOKClick);
            // 
            // _ButtonCancel
            // 
            _ButtonCancel.DialogResult = DialogResult.Cancel;
            _ButtonCancel.Location = new Point(277, 62);
            _ButtonCancel.Name = "_ButtonCancel";
            _ButtonCancel.Size = new Size(75, 23);
            _ButtonCancel.TabIndex = 2;
            _ButtonCancel.Text = "Cancel";
            // 
            // AsmToAddressDialog
            // 
            AcceptButton = _ButtonOK;
            CancelButton = _ButtonCancel;
            ClientSize = new Size(364, 97);
            Controls.Add(_LabelToAddress);
            Controls.Add(_TextBoxToAddress);
            Controls.Add(_ButtonOK);
            Controls.Add(_ButtonCancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AsmToAddressDialog";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Email Address";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
