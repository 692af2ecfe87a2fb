using System;
using System.Drawing;
using System.Windows.Forms;

namespace SolneLio.AA.Server.Configuration.Installation.Wizard
{
    /// <summary>
    /// Asks for an AD LDS (ADAM) instance to back up: the computer it runs on and its LDAP port.
    /// </summary>
    public class AsmADAMInstanceDialog : Form
    {
        private Label _LabelComputer;
        private TextBox _TextBoxComputer;
        private Label _LabelPort;
        private NumericUpDown _NumericUpDownPort;
        private Button _ButtonOK;
        private Button _ButtonCancel;

        public AsmADAMInstanceDialog()
        {
            InitializeComponent();
        }

        public string Computer { get; private set; }

        public int Port { get; private set; }

        private void OnButtonOKClick(object sender, EventArgs e)
        {
            if (_TextBoxComputer.Text.Trim().Length == 0)
            {
                MessageBox.Show("A computer name is required.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            Computer = _TextBoxComputer.Text.Trim();
            Port = (int)_NumericUpDownPort.Value;
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            _LabelComputer = new Label();
            _TextBoxComputer = new TextBox();
            _LabelPort = new Label();
            _NumericUpDownPort = new NumericUpDown();
            _ButtonOK = new Button();
            _ButtonCancel = new Button();
            ((System.ComponentModel.ISupportInitialize)_NumericUpDownPort).BeginInit();
            SuspendLayout();
            // 
            // _LabelComputer
            // 
            _LabelComputer.AutoSize = true;
            _LabelComputer.Location = new Point(12, 15);
            _LabelComputer.Name = "_LabelComputer";
            _LabelComputer.Text = "Computer name:";
            // 
            // _TextBoxComputer
            // 
            _TextBoxComputer.Location = new Point(110, 12);
            _TextBoxComputer.Name = "_TextBoxComputer";
            _TextBoxComputer.Size = new Size(180, 20);
            _TextBoxComputer.TabIndex = 0;
            // 
            // _LabelPort
            // 
            _LabelPort.AutoSize = true;
            _LabelPort.Location = new Point(12, 43);
            _LabelPort.Name = "_LabelPort";
            _LabelPort.Text = "LDAP port:";
            // 
            // _NumericUpDownPort
            // 
            _NumericUpDownPort.Location = new Point(110, 40);
            _NumericUpDownPort.Maximum = 65535;
            _NumericUpDownPort.Minimum = 1;
            _NumericUpDownPort.Name = "_NumericUpDownPort";
            _NumericUpDownPort.Size = new Size(70, 20);
            _NumericUpDownPort.TabIndex = 1;
            _NumericUpDownPort.Value = 389;
            // 
            // _ButtonOK
            // 
            _ButtonOK.Location = new Point(134, 75);
            _ButtonOK.Name = "_ButtonOK";
            _ButtonOK.Size = new Size(75, 23);
            _ButtonOK.TabIndex = 2;
            _ButtonOK.Text = "OK";
            _ButtonOK.Click += new EventHandler(OnButtonOKClick);
            // 
            // _ButtonCancel
            // 
            _ButtonCancel.DialogResult = DialogResult.Cancel;
            _ButtonCancel.Location = new Point(215, 75);
            _ButtonCancel.Name = "_ButtonCancel";
            _ButtonCancel.Size = new Size(75, 23);
            _ButtonCancel.TabIndex = 3;
            _ButtonCancel.Text = "Cancel";
            // 
            // AsmADAMInstanceDialog
            // 
            AcceptButton = _ButtonOK;
            CancelButton = _ButtonCancel;
            ClientSize = new Size(302, 110);
            Controls.Add(_LabelComputer);
            Controls.Add(_TextBoxComputer);
            Controls.Add(_LabelPort);
            Controls.Add(_NumericUpDownPort);
            Controls.Add(_ButtonOK);
            Controls.Add(_ButtonCancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AsmADAMInstanceDialog";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "AD LDS Instance";
            ((System.ComponentModel.ISupportInitialize)_NumericUpDownPort).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
