/*
 * Wizard page for email server settings, between the share path and GPO history steps. Settings
 * are reloaded each time the context activates the SMTP step, Next proceeds only when the control
 * saves, and during an upgrade the page blocks going back.
 */
using System.Windows.Forms;
using Microsoft.Win32;
using SolneLio.AA.Server.Configuration.Installation.Wizard.Controls;

namespace SolneLio.AA.Server.Configuration.Installation.Wizard
{
    public partial class AsmConfigWizardSMTPDialog : AsmConfigWizardBase
    {
        #region Constructors

        public AsmConfigWizardSMTPDialog()
        {
            InitializeComponent();
        }

        public AsmConfigWizardSMTPDialog(AsmConfigWizardContext context)
            : base(context)
        {
            InitializeComponent();

            this.Context.AfterActivatingStep += OnAfterActivatingStep;

            // During an upgrade the designer's SharePath back step is replaced by None and Back is
            // disabled, so earlier steps cannot be reached from here.
            if (this.Context.UpgradeService.IsUpgradeRequired)
            {
                this.BackStep = AsmConfigWizardSteps.None;
                this._ButtonBack.Enabled = false;
            }
        }

        #endregion //Constructors

        #region Events

        private void OnAfterActivatingStep(object sender, AsmConfigWizardEventArgs e)
        {
            if (e.Step == AsmConfigWizardSteps.SMTP)
            {
                _AsmConfigSMTPControl.LoadCurrentSettings();
            }
        }

        #endregion //Events

        #region Methods

        /// <summary>
        /// The step passes only when the SMTP control's Save returns true.
        /// </summary>
        protected override bool ValidateStep()
        {
            return _AsmConfigSMTPControl.Save();
        }

        #endregion //Methods
    }
}
