/*
 * Wizard step between the database and SMTP steps that hosts the share-path control; it reloads
 * the control's settings whenever the context raises AfterActivatingStep and advances only when
 * the control saves.
 */
using System;

namespace SolneLio.AA.Server.Configuration.Installation.Wizard
{
    public partial class AsmConfigWizardShardPathDialog : AsmConfigWizardBase
    {
        public AsmConfigWizardShardPathDialog()
        {
            InitializeComponent();
        }

        public AsmConfigWizardShardPathDialog(AsmConfigWizardContext context)
            : base(context)
        {
            InitializeComponent();

            this.Context.AfterActivatingStep += this.OnAfterActivatingStep;
        }

        private void OnAfterActivatingStep(object sender, AsmConfigWizardEventArgs e)
        {
            this._AsmConfigSharePathControl.LoadConfigurationSettings();
        }

        /// <summary>
        /// A false result from Save keeps the wizard on this step, because the base Next handler
        /// activates NextStep only on true.
        /// </summary>
        protected override Boolean ValidateStep()
        {
            return this._AsmConfigSharePathControl.Save();
        }
    }
}
