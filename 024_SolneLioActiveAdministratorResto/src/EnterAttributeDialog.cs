using System;
using System.Windows.Forms;

namespace SolneLio.Active_Administrator.Restore.UI
{
    /// <summary>
    /// Asks for the name of an attribute to add to the restore list.
    /// </summary>
    public class EnterAttributeDialog : Form
    {
        private Label labelName;
        private TextBox textBoxName;
        private Button buttonOK;
        private Button buttonCancel;

        public EnterAttributeDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The name as typed, without surrounding blanks.
        /// </summary>
        public string AttributeName
        {
            get { return textBoxName.Text.Trim(); }
        }

        private void InitializeComponent()
        {
            this.labelName = new Label();
            this.textBoxName = new TextBox();
            this.buttonOK = new Button();
            this.buttonCancel = new Button();
            this.SuspendLayout();
            this.labelName.AutoSize = true;
            this.labelName.Location = new System.Drawing.Point(12, 15);
            this.labelName.Text = "Attribute name:";
            this.textBoxName.Location = new System.Drawing.Point(100, 12);
            this.textBoxName.Size = new System.Drawing.Size(200, 20);
            this.buttonOK.DialogResult = DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(144, 44);
            this.buttonOK.Text = "OK";
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(225, 44);
            this.buttonCancel.Text = "Cancel";
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(312, 78);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.textBoxName);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Insert Attribute";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
