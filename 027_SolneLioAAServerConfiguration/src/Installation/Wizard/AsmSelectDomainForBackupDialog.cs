using System;
using System.Drawing;
using System.Windows.Forms;
using SolneLio.Common.CoreServices.ActiveDirectory;

namespace SolneLio.AA.Server.Configuration.Installation.Wizard
{
    /// <summary>
    /// Asks for a domain to back up and for the domain controller to use: either one picked
    /// automatically or one chosen from the domain's controllers.
    /// </summary>
    public class AsmSelectDomainForBackupDialog : Form
    {
        private Label _LabelDomain;
        private TextBox _TextBoxDomain;
        private Button _ButtonBrowseDomain;
        private RadioButton _RadioButtonAutoSelect;
        private RadioButton _RadioButtonSpecify;
        private TextBox _TextBoxDomainController;
        private Button _ButtonSelectDomainController;
        private Button _ButtonOK;
        private Button _ButtonCancel;

        public AsmSelectDomainForBackupDialog()
        {
            InitializeComponent();
        }

        public string SelectedDomain { get; private set; }

        /// <summary>
        /// The chosen controller's host name, without the domain (dc01 for dc01.corp.local).
        /// </summary>
        public string SelectedDomainController { get; private set; }

        public bool UseAutoSelectedDomainController
        {
            get { return _RadioButtonAutoSelect.Checked; }
        }

        private void OnButtonBrowseDomainClick(object sender, EventArgs e)
        {
            string domain = BrowseDomains.DisplayDialog((uint)Handle.ToInt32());
            if (!string.IsNullOrEmpty(domain))
            {
                _TextBoxDomain.Text = domain;
            }
        }

        private void OnButtonSelectDomainControllerClick(object sender, EventArgs e)
        {
            if (_TextBoxDomain.Text.Trim().Length == 0)
            {
                MessageBox.Show("Please enter a domain first.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            using (AsmSelectDomainControllerDialog dialog = new AsmSelectDomainControllerDialog(_TextBoxDomain.Text.Trim()))
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    _TextBoxDomainController.Text = dialog.SelectedDomainController.Split('.')[0];
                }
            }
        }

        private void OnRadioButtonCheckedChanged(object sender, EventArgs e)
        {
            _TextBoxDomainController.Enabled = _RadioButtonSpecify.Checked;
            _ButtonSelectDomainController.Enabled = _RadioButtonSpecify.Checked;
        }

        private void OnButtonOKClick(object sender, EventArgs e)
        {
            string domain = _TextBoxDomain.Text.Trim();
            string controller = _TextBoxDomainController.Text.Trim();
            if (domain.Length == 0)
            {
                MessageBox.Show("A domain name is required.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (_RadioButtonSpecify.Checked && controller.Length == 0)
            {
                MessageBox.Show("A domain controller is required.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            SelectedDomain = domain;
            SelectedDomainController = _RadioButtonSpecify.Checked ? controller : null;
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            _LabelDomain = new Label();
            _TextBoxDomain = new TextBox();
            _ButtonBrowseDomain = new Button();
            _RadioButtonAutoSelect = new RadioButton();
            _RadioButtonSpecify = new RadioButton();
            _TextBoxDomainController = new TextBox();
            _ButtonSelectDomainController = new Button();
            _ButtonOK = new Button();
            _ButtonCancel = new Button();
            SuspendLayout();
            // 
            // _LabelDomain
            // 
            _LabelDomain.AutoSize = true;
            _LabelDomain.Location = new Point(12, 15);
            _LabelDomain.Name = "_LabelDomain";
            _LabelDomain.Text = "Domain:";
            // 
            // _TextBoxDomain
            // 
            _TextBoxDomain.Location = new Point(12, 33);
            _TextBoxDomain.Name = "_TextBoxDomain";
            _TextBoxDomain.Size = new Size(280, 20);
            _TextBoxDomain.TabIndex = 0;
            // 
            // _ButtonBrowseDomain
            // 
            _ButtonBrowseDomain.Location = new Point(298, 31);
            _ButtonBrowseDomain.Name = "_ButtonBrowseDomain";
            _ButtonBrowseDomain.Size = new Size(75, 23);
            _ButtonBrowseDomain.TabIndex = 1;
            _ButtonBrowseDomain.Text = "Browse...";
            _ButtonBrowseDomain.Click += new EventHandler(OnButtonBrowseDomainClick);
            // 
            // _RadioButtonAutoSelect
            // 
            _RadioButtonAutoSelect.AutoSize = true;
            _RadioButtonAutoSelect.Checked = true;
            _RadioButtonAutoSelect.Location = new Point(12, 65);
            _RadioButtonAutoSelect.Name = "_RadioButtonAutoSelect";
            _RadioButtonAutoSelect.TabIndex = 2;
            _RadioButtonAutoSelect.Text = "Automatically select a domain controller";
            _RadioButtonAutoSelect.CheckedChanged += new EventHandler(OnRadioButtonCheckedChanged);
            // 
            // _RadioButtonSpecify
            // 
            _RadioButtonSpecify.AutoSize = true;
            _RadioButtonSpecify.Location = new Point(12, 88);
            _RadioButtonSpecify.Name = "_RadioButtonSpecify";
            _RadioButtonSpecify.TabIndex = 3;
            _RadioButtonSpecify.Text = "Use this domain controller:";
            // 
            // _TextBoxDomainController
            // 
            _TextBoxDomainController.Enabled = false;
            _TextBoxDomainController.Location = new Point(30, 111);
            _TextBoxDomainController.Name = "_TextBoxDomainController";
            _TextBoxDomainController.Size = new Size(262, 20);
            _TextBoxDomainController.TabIndex = 4;
            // 
            // _ButtonSelectDomainController
            // 
            _ButtonSelectDomainController.Enabled = false;
            _ButtonSelectDomainController.Location = new Point(298, 109);
            _ButtonSelectDomainController.Name = "_ButtonSelectDomainController";
            _ButtonSelectDomainController.Size = new Size(75, 23);
            _ButtonSelectDomainController.TabIndex = 5;
            _ButtonSelectDomainController.Text = "Select...";
            _ButtonSelectDomainController.Click += new EventHandler(OnButtonSelectDomainControllerClick);
            // 
            // _ButtonOK
            // 
            _ButtonOK.Location = new Point(217, 150);
            _ButtonOK.Name = "_ButtonOK";
            _ButtonOK.Size = new Size(75, 23);
            _ButtonOK.TabIndex = 6;
            _ButtonOK.Text = "OK";
            _ButtonOK.Click += new EventHandler(OnButtonOKClick);
            // 
            // _ButtonCancel
            // 
            _ButtonCancel.DialogResult = DialogResult.Cancel;
            _ButtonCancel.Location = new Point(298, 150);
            _ButtonCancel.Name = "_ButtonCancel";
            _ButtonCancel.Size = new Size(75, 23);
            _ButtonCancel.TabIndex = 7;
            _ButtonCancel.Text = "Cancel";
            // 
            // AsmSelectDomainForBackupDialog
            // 
            AcceptButton = _ButtonOK;
            CancelButton = _ButtonCancel;
            ClientSize = new Size(385, 185);
            Controls.Add(_LabelDomain);
            Controls.Add(_TextBoxDomain);
            Controls.Add(_ButtonBrowseDomain);
            Controls.Add(_RadioButtonAutoSelect);
            Controls.Add(_RadioButtonSpecify);
            Controls.Add(_TextBoxDomainController);
            Controls.Add(_ButtonSelectDomainController);
            Controls.Add(_ButtonOK);
            Controls.Add(_ButtonCancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AsmSelectDomainForBackupDialog";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Select Domain";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
