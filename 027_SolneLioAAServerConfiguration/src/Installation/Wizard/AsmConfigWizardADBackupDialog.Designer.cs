using SolneLio.AA.Server.Configuration.Installation.Wizard.Controls;
namespace SolneLio.AA.Server.Configuration.Installation.Wizard
{
    partial class AsmConfigWizardADBackupDialog
    {
        private System.ComponentModel.IContainer components;
        private AsmConfigADBackupControl _AsmConfigADBackupControl;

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
            this._AsmConfigADBackupControl = new SolneLio.AA.Server.Configuration.Installation.Wizard.Controls.AsmConfigADBackupControl();
            this._PanelContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // _PanelContent
            // 
            this._PanelContent.Controls.Add(this._AsmConfigADBackupControl);
            // 
            // _AsmConfigADBackupControl
            // 
            this._AsmConfigADBackupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._AsmConfigADBackupControl.Location = new System.Drawing.Point(0, 0);
            this._AsmConfigADBackupControl.Name = "_AsmConfigADBackupControl";
            this._AsmConfigADBackupControl.Size = new System.Drawing.Size(510, 315);
            this._AsmConfigADBackupControl.TabIndex = 0;
            this._AsmConfigADBackupControl.BeforeLoadingDomainInformaiton += OnAsmConfigADBackupControlBeforeLoadingDomainInformaiton;
            this._AsmConfigADBackupControl.AfterLoadingDomainInformation += OnAsmConfigADBackupControlAfterLoadingDomainInformation;
            // 
            // AsmConfigWizardADBackupDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BackStep = SolneLio.AA.Server.Configuration.Installation.Wizard.AsmConfigWizardSteps.ActiveTemplate;
            this.ClientSize = new System.Drawing.Size(542, 424);
            this.Description = "Quickly recover from deleted or modified objects in Active Directory.";
            this.MaximizeBox = false;
            this.Name = "AsmConfigWizardADBackupDialog";
            this.NextStep = SolneLio.AA.Server.Configuration.Installation.Wizard.AsmConfigWizardSteps.ServiceAccounts;
            this.Title = "Active Directory Object Level Backup / Restore";
            this._PanelContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
