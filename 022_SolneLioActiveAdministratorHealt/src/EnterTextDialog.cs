using System.Windows.Forms;

namespace SolneLio.Active_Administrator.Health_Monitoring.UI
{
    /// <summary>
    /// Asks for a new name for a dashboard item.
    /// </summary>
    public class EnterTextDialog : Form
    {
        private TextBox textBox1;
        private Button buttonOK;
        private Button buttonCancel;

        public EnterTextDialog()
        {
            InitializeComponent();
        }

        public string EnteredText
        {
            get { return textBox1.Text.Trim(); }
        }

        private void InitializeComponent()
        {
            this.textBox1 = new TextBox();
            this.buttonOK = new Button();
            this.buttonCancel = new Button();
            this.SuspendLayout();
            this.textBox1.Location = new System.Drawing.Point(12, 12);
            this.textBox1.Size = new System.Drawing.Size(288, 20);
            this.buttonOK.DialogResult = DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(144, 44);
            this.buttonOK.Text = "OK";
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(225, 44);
            this.buttonCancel.Text = "Cancel";
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(312, 78);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Enter Name";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
