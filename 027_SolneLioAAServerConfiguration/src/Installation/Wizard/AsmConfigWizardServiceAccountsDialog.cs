/*
 * Wizard page for service accounts, placed between the ActiveDirectoryBackup and Summary steps. It
 * reads from and writes to the shared Context.ServiceAccounts, which the summary page displays and
 * the finish page passes to the installer.
 */
using System.ComponentModel;

namespace SolneLio.AA.Server.Configuration.Installation.Wizard
{
    public class AsmConfigWizardServiceAccountsDialog : AsmConfigWizardBase
    {
        private IContainer components;
        private Controls.AsmConfigServiceAccountsControl _AsmConfigServiceAccountsControl;

        public AsmConfigWizardServiceAccountsDialog()
            : base()
        {
            InitializeComponent();
        }

        public AsmConfigWizardServiceAccountsDialog(AsmConfigWizardContext context)
            : base(context)
        {
            InitializeComponent();
            Context.AfterActivatingStep += OnAfterActivatingStep;
        }

        /// <summary>
        /// Loading from the context on each activation brings back the accounts chosen earlier when
        /// the user returns to this page.
        /// </summary>
        private void OnAfterActivatingStep(object sender, AsmConfigWizardEventArgs e)
        {
            if (e.Step == AsmConfigWizardSteps.ServiceAccounts)
            {
                _AsmConfigServiceAccountsControl.LoadCurrentSettings(Context.ServiceAccounts);
            }
        }

        /// <summary>
        /// The context is replaced only after a successful Save; when Save returns false,
        /// Context.ServiceAccounts keeps its previous value and the step reports failure.
        /// </summary>
        protected override bool ValidateStep()
        {
            if (_AsmConfigServiceAccountsControl.Save())
            {
                Context.ServiceAccounts = _AsmConfigServiceAccountsControl.ServiceAccounts;
                return true;
            }

            return false;
        }

        #region Windows Form Designer Generated Code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this._AsmConfigServiceAccountsControl = new SolneLio.AA.Server.Configuration.Installation.Wizard.Controls.AsmConfigServiceAccountsControl();
            this._PanelContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // _PanelContent
            // 
            this._PanelContent.Controls.Add(this._AsmConfigServiceAccountsControl);
            // 
            // _AsmConfigServiceAccountsControl
            // 
            this._AsmConfigServiceAccountsControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._AsmConfigServiceAccountsControl.Location = new System.Drawing.Point(0, 0);
            this._AsmConfigServiceAccountsControl.Name = "_AsmConfigServiceAccountsControl";
            this._AsmConfigServiceAccountsControl.Size = new System.Drawing.Size(510, 315);
            this._AsmConfigServiceAccountsControl.TabIndex = 0;
            // 
            // AsmConfigWizardServiceAccountsDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BackStep = AsmConfigWizardSteps.ActiveDirectoryBackup;
            this.ClientSize = new System.Drawing.Size(542, 424);
            this.Description = "Configure the Active Administrator Service Accounts";
            this.MaximizeBox = false;
            this.Name = "AsmConfigWizardServiceAccountsDialog";
            this.NextStep = AsmConfigWizardSteps.Summary;
            this.Title = "Service Accounts";
            this._PanelContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        
    }
}
