/*
 * Read-only review page placed between ServiceAccounts and Finish, with its Next button labelled
 * Finish. It shows the chosen service accounts and whether a database upgrade will run.
 */
using System.ComponentModel;

namespace SolneLio.AA.Server.Configuration.Installation.Wizard
{
    public class AsmConfigWizardSummaryDialog : AsmConfigWizardBase
    {
        private IContainer components;
        private Controls.AsmConfigSummaryControl _AsmConfigSummaryControl;

        public AsmConfigWizardSummaryDialog()
            : base()
        {
            InitializeComponent();
        }

        public AsmConfigWizardSummaryDialog(AsmConfigWizardContext context)
            : base(context)
        {
            InitializeComponent();
            Context.AfterActivatingStep += OnAfterActivatingStep;
        }

        /// <summary>
        /// Rewritten on every activation, so it shows the accounts last stored by the service
        /// accounts page's ValidateStep.
        /// </summary>
        private void OnAfterActivatingStep(object sender, AsmConfigWizardEventArgs e)
        {
            if (e.Step == AsmConfigWizardSteps.Summary)
            {
                _AsmConfigSummaryControl.WriteSettings(Context.ServiceAccounts, Context.UpgradeService.IsUpgradeRequired);
            }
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
            this._AsmConfigSummaryControl = new SolneLio.AA.Server.Configuration.Installation.Wizard.Controls.AsmConfigSummaryControl();
            this._PanelContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // _ButtonNext
            // 
            this._ButtonNext.Text = "Finish";
            // 
            // _PanelContent
            // 
            this._PanelContent.Controls.Add(this._AsmConfigSummaryControl);
            // 
            // _AsmConfigSummaryControl
            // 
            this._AsmConfigSummaryControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._AsmConfigSummaryControl.Location = new System.Drawing.Point(0, 0);
            this._AsmConfigSummaryControl.Name = "_AsmConfigSummaryControl";
            this._AsmConfigSummaryControl.Size = new System.Drawing.Size(510, 315);
            this._AsmConfigSummaryControl.TabIndex = 0;
            // 
            // AsmConfigWizardSummaryDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BackStep = AsmConfigWizardSteps.ServiceAccounts;
            this.ClientSize = new System.Drawing.Size(542, 424);
            this.Description = "Review server configuration settings";
            this.MaximizeBox = false;
            this.Name = "AsmConfigWizardSummaryDialog";
            this.NextStep = AsmConfigWizardSteps.Finish;
            this.Title = "Summary";
            this._PanelContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        
    }
}
