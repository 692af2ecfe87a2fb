using SolneLio.AA.Server.Configuration.Installation.Wizard.Controls;
namespace SolneLio.AA.Server.Configuration.Installation.Wizard
{
    partial class AsmConfigWizardSMTPDialog
    {
        private System.ComponentModel.IContainer components;
        private AsmConfigSMTPControl _AsmConfigSMTPControl;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this._AsmConfigSMTPControl = new SolneLio.AA.Server.Configuration.Installation.Wizard.Controls.AsmConfigSMTPControl();
            this._PanelContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // _PanelContent
            // 
            this._PanelContent.Controls.Add(this._AsmConfigSMTPControl);
            // 
            // _AsmConfigSMTPControl
            // 
            this._AsmConfigSMTPControl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._AsmConfigSMTPControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._AsmConfigSMTPControl.Location = new System.Drawing.Point(0, 0);
            this._AsmConfigSMTPControl.Name = "_AsmConfigSMTPControl";
            this._AsmConfigSMTPControl.Size = new System.Drawing.Size(510, 315);
            this._AsmConfigSMTPControl.TabIndex = 0;
            // 
            // AsmConfigWizardSMTPDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BackStep = SolneLio.AA.Server.Configuration.Installation.Wizard.AsmConfigWizardSteps.SharePath;
            this.ClientSize = new System.Drawing.Size(542, 424);
            this.Description = "Configure the Active Administrator SMTP server settings";
            this.MaximizeBox = false;
            this.Name = "AsmConfigWizardSMTPDialog";
            this.NextStep = SolneLio.AA.Server.Configuration.Installation.Wizard.AsmConfigWizardSteps.GPOHistory;
            this.Title = "Email Server Settings";
            this._PanelContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
