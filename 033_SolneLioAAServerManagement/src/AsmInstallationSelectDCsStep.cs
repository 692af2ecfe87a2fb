/*
 * Implements the wizard step where the user names a domain, finds its domain controllers and
 * checks the ones to install agents on. The domain comes from typing, from the domain-select
 * action, or, on first activation, from the remembered last domain in the local configuration.
 * LoadDomainControllers validates the domain, queries its controllers and lists only those not
 * already in AsmShell.CollectionMonitor.Computers. It also enables Next only when it listed
 * something. ValidateStep copies the searched domain and the checked controllers into the shared
 * AsmInstallationWizardContext, and can save the domain for next time.
 */
using System;

namespace SolneLio.AA.ServerManagement
{
    public class AsmInstallationSelectDCsStep : AsmInstallationWizardBase
    {
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinListView.UltraListView _ListViewDomainControllers;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label _LabelDomainName;
        private AsmButton _ButtonBrowseDCs;
        private System.Windows.Forms.TextBox _TextBoxDomainName;
        private AsmButton _ButtonFindDCs;
        private AsmSelectDomainAction _AsmSelectDomainAction;
        /// <summary>
        /// Holds the text that last passed validation in LoadDomainControllers, not the live text
        /// box. Editing the box after a search does not change the DomainName that ValidateStep
        /// writes.
        /// </summary>
        private string _SearchedDomainName;
        #region constructor ...

        public AsmInstallationSelectDCsStep()
        {
            InitializeComponent();

            // The handler filters on ActiveStepName, so it acts only when this step is the one
            // shown.
            WizardContext.StepActivated += new EventHandler(OnStepActivated);
            IsFirstTimeActivated = true;
        }

        #endregion

        #region event handlers ...

        private void OnStepActivated(object sender, EventArgs e)
        {
            if (WizardContext.ActiveStepName == "SelectDomainControllers")
            {
                // The auto-load is tried once. The flag is cleared even when remembering is off or
                // validation fails, so coming back to the step keeps the list as the user left it.
                if (IsFirstTimeActivated)
                {
                    if (SolneLio.AA.Server.Management.Core.AsmLocalConfiguration.Current.RememberLastSelectedAgentInstallDomain && !string.IsNullOrEmpty(SolneLio.AA.Server.Management.Core.AsmLocalConfiguration.Current.LastSelectedAgentInstallDomain))
                    {
                        _TextBoxDomainName.Text = SolneLio.AA.Server.Management.Core.AsmLocalConfiguration.Current.LastSelectedAgentInstallDomain;

                        // A failed validation leaves the remembered text selected and focused,
                        // with no controllers loaded.
                        if (ValidateDomain())
                        {
                            LoadDomainControllers();
                            _TextBoxDomainName.Focus();
                        }
                    }

                    IsFirstTimeActivated = false;
                }
            }
        }

        private bool IsFirstTimeActivated
        {
            get;
            set;
        }
        #endregion

        /// <summary>
        /// Runs the validate action synchronously. On failure it selects the whole text and focuses
        /// the box so the user can retype it.
        /// </summary>
        private bool ValidateDomain()
        {
            //Validate the domain name
            AsmValidateDomainAction validateDomainAction = new AsmValidateDomainAction(_TextBoxDomainName.Text);
            validateDomainAction.Execute();
            if (!validateDomainAction.IsValid)
            {
                _TextBoxDomainName.SelectAll();
                _TextBoxDomainName.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// validates a step
        /// </summary>
        protected override bool ValidateStep()
        {
            AsmInstallationWizardContext context = (AsmInstallationWizardContext)WizardContext;
            // The controller list is cleared and rebuilt from the checked items on every pass, so
            // controllers unchecked after going Back are dropped.
            context.DomainName = _SearchedDomainName;
            context.DomainControllers.Clear();

            foreach (AsmComputerListViewItem item in _ListViewDomainControllers.CheckedItems)
            {
                context.DomainControllers.Add(item.Computer);
            }


            // DomainName is already written by this point, even when nothing is checked.
            if (context.DomainControllers.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show("Please select one or more domain controller(s) before continuing", AsmShell.ApplicationTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);

                return false;
            }
            
            // The domain is saved only after at least one controller is checked.
            if (SolneLio.AA.Server.Management.Core.AsmLocalConfiguration.Current.RememberLastSelectedAgentInstallDomain)
            {
                SolneLio.AA.Server.Management.Core.AsmLocalConfiguration.Current.LastSelectedAgentInstallDomain = _SearchedDomainName;
                SolneLio.AA.Server.Management.Core.AsmLocalConfiguration.Save(true);
            }
            return true;
        }

        private void OnButtonFindDCsClick(object sender, EventArgs e)
        {
            LoadDomainControllers();
            _ButtonFindDCs.Select();
        }

        private void LoadDomainControllers()
        {
            // Starting false means the finally block leaves Next disabled if validation fails or
            // the query throws.
            bool domainControllersLoaded = false;

            try
            {
                Cursor = System.Windows.Forms.Cursors.WaitCursor;
                // These buttons are disabled while the synchronous query runs, and the finally
                // block always restores them.
                _ButtonFindDCs.Enabled = _ButtonNext.Enabled = _ButtonBack.Enabled = false;

                if (ValidateDomain())
                {
                    // The list is cleared only after validation passes. After a bad domain the old
                    // results stay visible, but Next is disabled.
                    _ListViewDomainControllers.Items.Clear();
                    _SearchedDomainName = _TextBoxDomainName.Text;

                    domainControllersLoaded = false;

                    AsmGetDomainControllersAction getDomainControllersAction = new AsmGetDomainControllersAction(_TextBoxDomainName.Text);
                    getDomainControllersAction.Execute();

                    foreach (SolneLio.AA.Server.Management.Core.AsmComputer domainController in getDomainControllersAction.DomainControllers)
                    {
                        // Names match without regard to case: "DC01" matches an existing "dc01",
                        // and that controller is skipped.
                        bool exists = AsmShell.CollectionMonitor.Computers.Exists(theComputer => string.Compare(theComputer.ComputerName, domainController.ComputerName, true) == 0);

                        if (!exists)
                        {
                            domainControllersLoaded = true;
                            AsmComputerListViewItem item = new AsmComputerListViewItem();
                            _ListViewDomainControllers.Items.Add(item);
                            item.Computer = domainController;
                            if (domainController.IsRODC)
                            {
                                // For example, a read-only controller "DC02" shows as
                                // "DC02(RODC)", with no space before the suffix.
                                item.Value = string.Format("{0}(RODC)", domainController.ComputerName);
                                item.Appearance.Image = SolneLio.AA.ServerManagement.Properties.Resources.server_lock_32x32;
                            }
                            else
                            {
                                item.Value = domainController.ComputerName;
                                item.Appearance.Image = SolneLio.AA.ServerManagement.Properties.Resources.dc_32x32;
                            }
                           
                            // Each listed controller gets SingleAuto set on its computer object,
                            // which is the same object that ValidateStep later copies into the
                            // context.
                            domainController.ConfigurationMode = SolneLio.AA.Server.Management.Core.AsmAgentConfigurationMode.SingleAuto;
                        }
                    }



                    // Reached when the query returns no controllers or every one is already
                    // monitored; the wizard ExitCode is then set to 1.
                    if (!domainControllersLoaded)
                    {
                        string message = "No new domain controllers were found for this domain.";
                        System.Windows.Forms.MessageBox.Show(message, AsmShell.ApplicationTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        WizardContext.ExitCode = 1;
                    }
                }
            }
            finally
            {
                Cursor = System.Windows.Forms.Cursors.Default;
                // Next is enabled only if at least one new controller was listed. Back and Find
                // are re-enabled whatever happened.
                _ButtonNext.Enabled = domainControllersLoaded;
                _ButtonBack.Enabled = true;
                _ButtonFindDCs.Enabled = true;
            }
        }

        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            // Return on either focused button clicks it, and the key is not passed on to the base
            // handling.
            if (keyData == System.Windows.Forms.Keys.Return)
            {
                if (this._ButtonBrowseDCs.Focused)
                {
                    this._ButtonBrowseDCs.PerformClick();
                    return true;
                }
                else if (_ButtonFindDCs.Focused)
                {
                    _ButtonFindDCs.PerformClick();
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void OnTextBoxDomainNameTextChanged(object sender, EventArgs e)
        {
            // Find is enabled only while the domain box has text.
            _ButtonFindDCs.Enabled = _TextBoxDomainName.Text.Length>0;
        }

       
        private void OnAsmSelectDomainActionExecuted(object sender, AsmActionEventArgs e)
        {
            if (_AsmSelectDomainAction.Successful)
            {
                _TextBoxDomainName.Text = _AsmSelectDomainAction.SelectedDomain;
                _ButtonBrowseDCs.Select();
            }
        }

        private void OnAsmSelectDomainActionActionExecuting(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Sets this form's window handle as the action's parent just before the action runs.
            _AsmSelectDomainAction.Parent = Handle;
        }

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
            this.components = new System.ComponentModel.Container();
            this._ListViewDomainControllers = new Infragistics.Win.UltraWinListView.UltraListView();
            this.label1 = new System.Windows.Forms.Label();
            this._LabelDomainName = new System.Windows.Forms.Label();
            this._ButtonBrowseDCs = new SolneLio.AA.ServerManagement.AsmButton(this.components);
            this._AsmSelectDomainAction = new SolneLio.AA.ServerManagement.AsmSelectDomainAction(this.components);
            this._TextBoxDomainName = new System.Windows.Forms.TextBox();
            this._ButtonFindDCs = new SolneLio.AA.ServerManagement.AsmButton(this.components);
            this._PanelContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._ListViewDomainControllers)).BeginInit();
            this.SuspendLayout();
            // 
            // _ButtonBack
            // 
            this._ButtonBack.TabIndex = 1;
            // 
            // _ButtonNext
            // 
            this._ButtonNext.TabIndex = 0;
            // 
            // _ButtonCancel
            // 
            this._ButtonCancel.TabIndex = 0;
            // 
            // _PanelContent
            // 
            this._PanelContent.Controls.Add(this._ButtonFindDCs);
            this._PanelContent.Controls.Add(this._LabelDomainName);
            this._PanelContent.Controls.Add(this._ButtonBrowseDCs);
            this._PanelContent.Controls.Add(this._TextBoxDomainName);
            this._PanelContent.Controls.Add(this._ListViewDomainControllers);
            this._PanelContent.Controls.Add(this.label1);
            this._PanelContent.TabIndex = 1;
            // 
            // _ButtonFinish
            // 
            this._ButtonFinish.TabIndex = 2;
            // 
            // _ListViewDomainControllers
            // 
            this._ListViewDomainControllers.Location = new System.Drawing.Point(12, 88);
            this._ListViewDomainControllers.MainColumn.Key = "DOMAIN_CONTROLLER";
            this._ListViewDomainControllers.MainColumn.Text = "Domain Controller";
            this._ListViewDomainControllers.MainColumn.Width = 450;
            this._ListViewDomainControllers.Name = "_ListViewDomainControllers";
            this._ListViewDomainControllers.Size = new System.Drawing.Size(450, 155);
            this._ListViewDomainControllers.TabIndex = 5;
            this._ListViewDomainControllers.Text = "ultraListView1";
            this._ListViewDomainControllers.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
            this._ListViewDomainControllers.ViewSettingsDetails.CheckBoxStyle = Infragistics.Win.UltraWinListView.CheckBoxStyle.CheckBox;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(51)))), ((int)(((byte)(188)))));
            this.label1.Location = new System.Drawing.Point(12, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(450, 22);
            this.label1.TabIndex = 0;
            this.label1.Text = "Select the Domain Controller(s) you want to install agent(s) for";
            // 
            // _LabelDomainName
            // 
            this._LabelDomainName.AutoSize = true;
            this._LabelDomainName.Location = new System.Drawing.Point(12, 42);
            this._LabelDomainName.Name = "_LabelDomainName";
            this._LabelDomainName.Size = new System.Drawing.Size(46, 13);
            this._LabelDomainName.TabIndex = 1;
            this._LabelDomainName.Text = "Domain:";
            // 
            // _ButtonBrowseDCs
            // 
            this._ButtonBrowseDCs.Action = this._AsmSelectDomainAction;
            this._ButtonBrowseDCs.BackColor = System.Drawing.SystemColors.Control;
            this._ButtonBrowseDCs.Location = new System.Drawing.Point(293, 60);
            this._ButtonBrowseDCs.Name = "_ButtonBrowseDCs";
            this._ButtonBrowseDCs.RunActionAsync = false;
            this._ButtonBrowseDCs.Size = new System.Drawing.Size(30, 23);
            this._ButtonBrowseDCs.TabIndex = 3;
            this._ButtonBrowseDCs.Text = "&...";
            this._ButtonBrowseDCs.UseVisualStyleBackColor = false;
            // 
            // _AsmSelectDomainAction
            // 
            this._AsmSelectDomainAction.Enabled = true;
            this._AsmSelectDomainAction.ActionExecuted += new EventHandler<AsmActionEventArgs>(OnAsmSelectDomainActionExecuted);
            this._AsmSelectDomainAction.ActionExecuting += new System.ComponentModel.CancelEventHandler(OnAsmSelectDomainActionActionExecuting);
            // 
            // _TextBoxDomainName
            // 
            this._TextBoxDomainName.Location = new System.Drawing.Point(12, 61);
            this._TextBoxDomainName.Name = "_TextBoxDomainName";
            this._TextBoxDomainName.Size = new System.Drawing.Size(275, 20);
            this._TextBoxDomainName.TabIndex = 2;
            this._TextBoxDomainName.TextChanged += new EventHandler(OnTextBoxDomainNameTextChanged);
            // 
            // _ButtonFindDCs
            // 
            this._ButtonFindDCs.Action = null;
            this._ButtonFindDCs.BackColor = System.Drawing.SystemColors.Control;
            this._ButtonFindDCs.Enabled = false;
            this._ButtonFindDCs.Location = new System.Drawing.Point(329, 60);
            this._ButtonFindDCs.Name = "_ButtonFindDCs";
            this._ButtonFindDCs.RunActionAsync = false;
            this._ButtonFindDCs.Size = new System.Drawing.Size(133, 23);
            this._ButtonFindDCs.TabIndex = 4;
            this._ButtonFindDCs.Text = "Find &Domain Controllers";
            this._ButtonFindDCs.UseVisualStyleBackColor = false;
            this._ButtonFindDCs.Click += new EventHandler(OnButtonFindDCsClick);
            // 
            // AsmInstallationSelectDCsStep
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackStep = "Welcome";
            this.ClientSize = new System.Drawing.Size(509, 367);
            this.Name = "AsmInstallationSelectDCsStep";
            this.NextStep = "SelectAgentComputer";
            this.Title = "Select Domain Controllers";
            this._PanelContent.ResumeLayout(false);
            this._PanelContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._ListViewDomainControllers)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
