/*
 * Wizard page for the Group Policy history settings, placed between the SMTP and ActiveTemplate
 * steps. Each time its step is activated it loads settings into the embedded control. The
 * control's Save result is returned as the step's validation result.
 */
using System.ComponentModel;

namespace SolneLio.AA.Server.Configuration.Installation.Wizard
{
    public class AsmConfigWizardGPOHistoryDialog : AsmConfigWizardBase
    {
        private IContainer components;
        private Controls.AsmConfigGPOHistoryControl _AsmConfigGPOHistoryControl;

        /// <summary>
        /// Builds only the controls; with no context attached, no settings are loaded.
        /// </summary>
        public AsmConfigWizardGPOHistoryDialog()
            : base()
        {
            InitializeComponent();
        }

        public AsmConfigWizardGPOHistoryDialog(AsmConfigWizardContext context)
            : base(context)
        {
            InitializeComponent();
            Context.AfterActivatingStep += OnAfterActivatingStep;
        }

        /// <summary>
        /// Loading runs on every activation of this step, not once at construction.
        /// </summary>
        private void OnAfterActivatingStep(object sender, AsmConfigWizardEventArgs e)
        {
            if (e.Step == AsmConfigWizardSteps.GPOHistory)
            {
                _AsmConfigGPOHistoryControl.LoadCurrentSettings();
            }
        }

        /// <summary>
        /// Saving happens here, so any result other than true comes from the control.
        /// </summary>
        protected override bool ValidateStep()
        {
            return _AsmConfigGPOHistoryControl.Save();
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
            this._AsmConfigGPOHistoryControl = new SolneLio.AA.Server.Configuration.Installation.Wizard.Controls.AsmConfigGPOHistoryControl();
            this._PanelContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // _PanelContent
            // 
            this._PanelContent.Controls.Add(this._AsmConfigGPOHistoryControl);
            // 
            // _AsmConfigGPOHistoryControl
            // 
            this._AsmConfigGPOHistoryControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._AsmConfigGPOHistoryControl.Location = new System.Drawing.Point(0, 0);
            this._AsmConfigGPOHistoryControl.Name = "_AsmConfigGPOHistoryControl";
            this._AsmConfigGPOHistoryControl.Size = new System.Drawing.Size(510, 315);
            this._AsmConfigGPOHistoryControl.TabIndex = 0;
            // 
            // AsmConfigWizardGPOHistoryDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BackStep = AsmConfigWizardSteps.SMTP;
            this.ClientSize = new System.Drawing.Size(542, 424);
            this.Description = "The Group Policy History service will keep track of changes to your GPOs.";
            this.MaximizeBox = false;
            this.Name = "AsmConfigWizardGPOHistoryDialog";
            this.NextStep = AsmConfigWizardSteps.ActiveTemplate;
            this.Title = "Group Policy Object History";
            this._PanelContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        
        
    }
}
