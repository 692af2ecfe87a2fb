using System;
using System.Windows.Forms;
using SolneLio.Common.DbWizard.Properties;
using SolneLio.Common.DbWizard.Utility_Classes;

namespace SolneLio.Common.DbWizard.Wizard_Pages
{
    /// <summary>
    /// Asks for the current sa password and the new one twice; Next is refused until both
    /// entries of the new password agree.
    /// </summary>
    public class EnterSAPasswordPage : WizardInternalPage
    {
        private GroupBox groupBox1;
        private Label labelOldPassword;
        private TextBox textBoxOldPassword;
        private Label labelNewPassword;
        private TextBox textBoxNewPassword;
        private Label labelConfirmPassword;
        private TextBox textBoxConfirmPassword;

        public EnterSAPasswordPage()
            : base()
        {
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelOldPassword = new System.Windows.Forms.Label();
            this.textBoxOldPassword = new System.Windows.Forms.TextBox();
            this.labelNewPassword = new System.Windows.Forms.Label();
            this.textBoxNewPassword = new System.Windows.Forms.TextBox();
            this.labelConfirmPassword = new System.Windows.Forms.Label();
            this.textBoxConfirmPassword = new System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelOldPassword);
            this.groupBox1.Controls.Add(this.textBoxOldPassword);
            this.groupBox1.Controls.Add(this.labelNewPassword);
            this.groupBox1.Controls.Add(this.textBoxNewPassword);
            this.groupBox1.Controls.Add(this.labelConfirmPassword);
            this.groupBox1.Controls.Add(this.textBoxConfirmPassword);
            this.groupBox1.Location = new System.Drawing.Point(16, 93);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(457, 140);
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "SA Password";
            // 
            // labelOldPassword
            // 
            this.labelOldPassword.AutoSize = true;
            this.labelOldPassword.Location = new System.Drawing.Point(30, 33);
            this.labelOldPassword.Text = "Current password:";
            // 
            // textBoxOldPassword
            // 
            this.textBoxOldPassword.Location = new System.Drawing.Point(160, 30);
            this.textBoxOldPassword.Size = new System.Drawing.Size(250, 20);
            this.textBoxOldPassword.TabIndex = 0;
            this.textBoxOldPassword.UseSystemPasswordChar = true;
            // 
            // labelNewPassword
            // 
            this.labelNewPassword.AutoSize = true;
            this.labelNewPassword.Location = new System.Drawing.Point(30, 68);
            this.labelNewPassword.Text = "New password:";
            // 
            // textBoxNewPassword
            // 
            this.textBoxNewPassword.Location = new System.Drawing.Point(160, 65);
            this.textBoxNewPassword.Size = new System.Drawing.Size(250, 20);
            this.textBoxNewPassword.TabIndex = 1;
            this.textBoxNewPassword.UseSystemPasswordChar = true;
            // 
            // labelConfirmPassword
            // 
            this.labelConfirmPassword.AutoSize = true;
            this.labelConfirmPassword.Location = new System.Drawing.Point(30, 103);
            this.labelConfirmPassword.Text = "Confirm password:";
            // 
            // textBoxConfirmPassword
            // 
            this.textBoxConfirmPassword.Location = new System.Drawing.Point(160, 100);
            this.textBoxConfirmPassword.Size = new System.Drawing.Size(250, 20);
            this.textBoxConfirmPassword.TabIndex = 2;
            this.textBoxConfirmPassword.UseSystemPasswordChar = true;
            // 
            // EnterSAPasswordPage
            // 
            this.Controls.Add(this.groupBox1);
            this.Name = "EnterSAPasswordPage";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        public override void Display(Framework framework)
        {
            try
            {
                base.Display(Navigator.Framewrk);
                ShowHelpPanelInfo(Resources.EnterSAPassword, Resources.EnterSAPasswordHelp);
                errorProvider1.SetIconAlignment(textBoxConfirmPassword, ErrorIconAlignment.MiddleLeft);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                throw;
            }
        }

        public override bool HasValidationErrors()
        {
            if (textBoxNewPassword.Text != textBoxConfirmPassword.Text)
            {
                errorProvider1.SetError(textBoxConfirmPassword, Resources.PasswordsDoNotMatchError);
                return true;
            }
            errorProvider1.SetError(textBoxConfirmPassword, "");
            return false;
        }

        public override void Execute()
        {
            DatabaseMgr.OldSAPassword = textBoxOldPassword.Text;
            DatabaseMgr.SAPassword = textBoxNewPassword.Text;
        }
    }
}
