/*
 * Wizard page for Active Directory object-level backup settings, sitting between the Active
 * Template and Service Accounts steps. Work is delegated to the hosted backup control: settings
 * are reloaded whenever the shared context activates this page's step, and the control's Save
 * decides whether Next may proceed. While the control loads domain information, its before and
 * after events disable and then re-enable every navigation button.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using SolneLio.AA.Server.Configuration.Installation.Wizard.Controls;

namespace SolneLio.AA.Server.Configuration.Installation.Wizard
{
    public partial class AsmConfigWizardADBackupDialog : AsmConfigWizardBase
    {
        #region Constructors

        public AsmConfigWizardADBackupDialog()
        {
            InitializeComponent();
        }

        public AsmConfigWizardADBackupDialog(AsmConfigWizardContext context)
            : base(context)
        {
            InitializeComponent();

            // Subscribing to the shared context reloads settings on each activation, not only once
            // at construction; the parameterless constructor skips this.
            this.Context.AfterActivatingStep += OnAfterActivatingStep;
        }

        #endregion //Constructors

        #region Events

        private void OnAfterActivatingStep(object sender, AsmConfigWizardEventArgs e)
        {
            if (e.Step == AsmConfigWizardSteps.ActiveDirectoryBackup)
            {
                _AsmConfigADBackupControl.LoadCurrentSettings();
            }
        }

        private void OnAsmConfigADBackupControlAfterLoadingDomainInformation(object sender, EventArgs e)
        {
            // Invoke runs the change on the form's own thread, so this works whichever thread
            // raises the control's event.
            this.Invoke(new EventHandler(
                delegate
                {
                    this._ButtonNext.Enabled = true;
                    this._ButtonBack.Enabled = true;
                    this._ButtonCancel.Enabled = true;
                }));
        }

        private void OnAsmConfigADBackupControlBeforeLoadingDomainInformaiton(object sender, EventArgs e)
        {
            // Back, Next and Cancel stay disabled until the matching after-loading event
            // re-enables them.
            this.Invoke(new EventHandler(
                delegate
                {
                    this._ButtonNext.Enabled = false;
                    this._ButtonBack.Enabled = false;
                    this._ButtonCancel.Enabled = false;
                }));
        }
        #endregion //Events

        #region Validation

        /// <summary>
        /// The step passes only if the control's Save returns true.
        /// </summary>
        protected override bool ValidateStep()
        {
            return _AsmConfigADBackupControl.Save();
        }

        #endregion //Validation
    }
}
