/*
 * Wizard page for Active Template auto-repair settings. It reloads the hosted control's settings
 * whenever the context activates the ActiveTemplate step, and lets Next proceed only when the
 * control saves successfully.
 */
using System.Windows.Forms;
using Microsoft.Win32;
using SolneLio.AA.Server.Configuration.Installation.Wizard.Controls;

namespace SolneLio.AA.Server.Configuration.Installation.Wizard
{
    public partial class AsmConfigWizardActiveTemplateDialog : AsmConfigWizardBase
    {
        #region Constructors

        public AsmConfigWizardActiveTemplateDialog()
        {
            InitializeComponent();
        }

        public AsmConfigWizardActiveTemplateDialog(AsmConfigWizardContext context)
            : base(context)
        {
            InitializeComponent();

            // The handler filters on the step, because the event is raised for other steps as
            // well.
            this.Context.AfterActivatingStep += OnAfterActivatingStep;
        }

        #endregion //Constructors

        #region Events

        private void OnAfterActivatingStep(object sender, AsmConfigWizardEventArgs e)
        {
            if (e.Step == AsmConfigWizardSteps.ActiveTemplate)
            {
                _AsmConfigActiveTemplateRepairControl.LoadCurrentSettings();
            }
        }

        #endregion //Events

        #region Methods

        /// <summary>
        /// Validation is just the control's Save result.
        /// </summary>
        protected override bool ValidateStep()
        {
            return _AsmConfigActiveTemplateRepairControl.Save();
        }

        #endregion //Methods
    }
}
