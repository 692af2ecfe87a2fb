/*
 * Implements the wizard step that asks where the Audit Agent goes: on the target domain
 * controllers or on one named computer. The computer name can be typed, or picked from an Active
 * Directory picker that is limited to computers; the pick is turned into an FQDN. The constructor
 * sets the start-agent and monitoring defaults from the local configuration and the monitor
 * policy. ValidateStep checks the name and copies all choices into the shared
 * AsmInstallationWizardContext. The designer code links this step back to
 * "SelectDomainControllers" and on to "SetStartUpAccount".
 */
using System;

namespace SolneLio.AA.ServerManagement
{
    public class AsmInstallationSelectAgentComputerStep : AsmInstallationWizardBase
    {
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.TextBox _TextBoxToThisComputer;
        private System.Windows.Forms.RadioButton _RadioToServer;
        private AsmButton _ButtonBrowseServers;
        private System.Windows.Forms.RadioButton _RadioToDomainController;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private AsmShowAdPickerDialogAction _AsmShowAdPickerDialogAction;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox _CheckBoxStartAgent;
        private System.Windows.Forms.CheckBox _CheckBoxEnableAgentMonitoring;
        private System.Windows.Forms.Label _LabelExample;
        #region constructor ...

        public AsmInstallationSelectAgentComputerStep()
        {
            InitializeComponent();
            // The configuration and policy reads run only at runtime, not inside the designer.
            if (!DesignMode)
            {
                // Start-agent is checked only when DefaultInstallationOption is 0; any other value
                // leaves it unchecked.
                _CheckBoxStartAgent.Checked = (SolneLio.AA.Server.Management.Core.AsmLocalConfiguration.Current.DefaultInstallationOption == 0);
                SolneLio.AA.Server.Management.Core.AsmServiceMonitorPolicy asmServiceMonitorPolicy = new SolneLio.AA.Server.Management.Core.AsmServiceMonitorPolicy();
                // When the policy is off, the box stays disabled and keeps its designer default of
                // unchecked, so ValidateStep writes SAMEnabled as false.
                _CheckBoxEnableAgentMonitoring.Enabled = asmServiceMonitorPolicy.Enabled;
                if (asmServiceMonitorPolicy.Enabled)
                {
                    _CheckBoxEnableAgentMonitoring.Checked = SolneLio.AA.Server.Management.Core.AsmLocalConfiguration.Current.EnableServiceMonitoringByDefault;
                }
            }
        }

        #endregion

        #region event handlers ...

        /// <summary>
        /// Both radio buttons share this handler, and only one can be checked, so reading
        /// _RadioToServer.Checked is right whichever one fired. The domain controller radio starts
        /// checked, so the text box and browse button start disabled.
        /// </summary>
        private void OnRadioToComputerCheckedChanged(object sender, EventArgs e)
        {
            _TextBoxToThisComputer.Enabled = _RadioToServer.Checked;
            _ButtonBrowseServers.Enabled = _RadioToServer.Checked;
        }

        /// <summary>
        /// Only the first picked object is used, built from its name and LDAP path. A cancelled or
        /// empty pick leaves the typed text as it was.
        /// </summary>
        private void OnAsmShowAdPickerDialogActionExecuted(object sender, AsmActionEventArgs e)
        {
            if (_AsmShowAdPickerDialogAction.Successful && _AsmShowAdPickerDialogAction.ADObjects != null && _AsmShowAdPickerDialogAction.ADObjects.Length > 0)
            {
                _TextBoxToThisComputer.Text = SolneLio.AA.Server.Management.Core.Utilities.AsmUtility.GetFQDNFromLDAPPath(_AsmShowAdPickerDialogAction.ADObjects[0].Name, _AsmShowAdPickerDialogAction.ADObjects[0].Path);
            }
        }

        #endregion

        /// <summary>
        /// validates the step
        /// </summary>
        protected override bool ValidateStep()
        {
            AsmInstallationWizardContext context = (AsmInstallationWizardContext)WizardContext;
            // This is written before any check, so the context holds the radio choice even when
            // validation fails.
            context.InstallOnDomainController = _RadioToDomainController.Checked;

            // AgentComputer is set only on this branch; choosing domain controllers leaves any
            // earlier value in the context.
            if (!context.InstallOnDomainController)
            {
                if (_TextBoxToThisComputer.Text.Length == 0)
                {
                    System.Windows.Forms.MessageBox.Show("Please enter the name of computer to install the Audit Agent on or select install to target Domain Controller.", AsmShell.ApplicationTitle,
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    return false;
                }

                System.Net.IPAddress address = null;
                if (System.Net.IPAddress.TryParse(_TextBoxToThisComputer.Text, out address))
                {
                    System.Windows.Forms.MessageBox.Show("IP Addresses are not supported. Please enter a FQDN for the agent computer name.", AsmShell.ApplicationTitle,
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    return false;
                }

                if (!SolneLio.AA.Server.Management.Core.Utilities.AsmUtility.ValidateFQDN(_TextBoxToThisComputer.Text))
                {
                    System.Windows.Forms.MessageBox.Show("The Audit Agent computer name does not appear to be a FQDN. Please enter a FQDN for the agent computer name.", AsmShell.ApplicationTitle,
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    return false;
                }

                context.AgentComputer = _TextBoxToThisComputer.Text;
            }

            // These two flags are written for both install targets.
            context.ActivateOnInstall = _CheckBoxStartAgent.Checked;
            context.SAMEnabled = _CheckBoxEnableAgentMonitoring.Checked;
            return true;
        }

        /// <summary>
        /// Processes a command key.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            // Return while the browse button has focus opens the picker, and the key is not passed
            // on to the base handling.
            if ((keyData == System.Windows.Forms.Keys.Return) && this._ButtonBrowseServers.Focused)
            {
                this._ButtonBrowseServers.PerformClick();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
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
            this._TextBoxToThisComputer = new System.Windows.Forms.TextBox();
            this._RadioToServer = new System.Windows.Forms.RadioButton();
            this._ButtonBrowseServers = new SolneLio.AA.ServerManagement.AsmButton(this.components);
            this._AsmShowAdPickerDialogAction = new SolneLio.AA.ServerManagement.AsmShowAdPickerDialogAction(this.components);
            this._RadioToDomainController = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this._LabelExample = new System.Windows.Forms.Label();
            this._CheckBoxEnableAgentMonitoring = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this._CheckBoxStartAgent = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this._PanelContent.SuspendLayout();
            this.groupBox1.SuspendLayout();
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
            this._ButtonCancel.TabIndex = 2;
            // 
            // _PanelContent
            // 
            this._PanelContent.Controls.Add(this.label1);
            this._PanelContent.Controls.Add(this.groupBox1);
            this._PanelContent.TabIndex = 1;
            // 
            // _ButtonFinish
            // 
            this._ButtonFinish.TabIndex = 0;
            // 
            // _TextBoxToThisComputer
            // 
            this._TextBoxToThisComputer.Enabled = false;
            this._TextBoxToThisComputer.Location = new System.Drawing.Point(31, 61);
            this._TextBoxToThisComputer.Name = "_TextBoxToThisComputer";
            this._TextBoxToThisComputer.Size = new System.Drawing.Size(259, 20);
            this._TextBoxToThisComputer.TabIndex = 2;
            // 
            // _RadioToServer
            // 
            this._RadioToServer.AutoSize = true;
            this._RadioToServer.Location = new System.Drawing.Point(12, 39);
            this._RadioToServer.Name = "_RadioToServer";
            this._RadioToServer.Size = new System.Drawing.Size(176, 17);
            this._RadioToServer.TabIndex = 1;
            this._RadioToServer.Text = "Install on the following computer";
            this._RadioToServer.UseVisualStyleBackColor = true;
            this._RadioToServer.CheckedChanged += new System.EventHandler(this.OnRadioToComputerCheckedChanged);
            // 
            // _ButtonBrowseServers
            // 
            this._ButtonBrowseServers.Action = this._AsmShowAdPickerDialogAction;
            this._ButtonBrowseServers.BackColor = System.Drawing.SystemColors.Control;
            this._ButtonBrowseServers.Enabled = false;
            this._ButtonBrowseServers.Location = new System.Drawing.Point(308, 61);
            this._ButtonBrowseServers.Name = "_ButtonBrowseServers";
            this._ButtonBrowseServers.RunActionAsync = false;
            this._ButtonBrowseServers.Size = new System.Drawing.Size(30, 20);
            this._ButtonBrowseServers.TabIndex = 3;
            this._ButtonBrowseServers.Text = "&...";
            this._ButtonBrowseServers.UseVisualStyleBackColor = false;
            // 
            // _AsmShowAdPickerDialogAction
            // 
            this._AsmShowAdPickerDialogAction.ADPickerScopeFormat = SolneLio.Common.ADObjectPicker.ADPickerScopeFormat.ComputerName;
            this._AsmShowAdPickerDialogAction.DownLevelFilter = SolneLio.Common.ADObjectPicker.ADPickerDownlevelFilter.ComputersOnly;
            this._AsmShowAdPickerDialogAction.Enabled = true;
            this._AsmShowAdPickerDialogAction.UpLevelFilter = SolneLio.Common.ADObjectPicker.ADPickerUplevelFilter.Computers;
            this._AsmShowAdPickerDialogAction.ActionExecuted += new EventHandler<AsmActionEventArgs>(OnAsmShowAdPickerDialogActionExecuted);
            // 
            // _RadioToDomainController
            // 
            this._RadioToDomainController.AutoSize = true;
            this._RadioToDomainController.Checked = true;
            this._RadioToDomainController.Location = new System.Drawing.Point(12, 16);
            this._RadioToDomainController.Name = "_RadioToDomainController";
            this._RadioToDomainController.Size = new System.Drawing.Size(194, 17);
            this._RadioToDomainController.TabIndex = 0;
            this._RadioToDomainController.TabStop = true;
            this._RadioToDomainController.Text = "Install on target Domain Controller(s)";
            this._RadioToDomainController.UseVisualStyleBackColor = true;
            this._RadioToDomainController.CheckedChanged += new System.EventHandler(this.OnRadioToComputerCheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this._LabelExample);
            this.groupBox1.Controls.Add(this._CheckBoxEnableAgentMonitoring);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this._CheckBoxStartAgent);
            this.groupBox1.Controls.Add(this._TextBoxToThisComputer);
            this.groupBox1.Controls.Add(this._ButtonBrowseServers);
            this.groupBox1.Controls.Add(this._RadioToServer);
            this.groupBox1.Controls.Add(this._RadioToDomainController);
            this.groupBox1.Location = new System.Drawing.Point(15, 44);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(482, 174);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Install to";
            // 
            // _LabelExample
            // 
            this._LabelExample.AutoSize = true;
            this._LabelExample.Location = new System.Drawing.Point(28, 84);
            this._LabelExample.Name = "_LabelExample";
            this._LabelExample.Size = new System.Drawing.Size(191, 13);
            this._LabelExample.TabIndex = 4;
            this._LabelExample.Text = "Example: AgentServer.SolneLio.com";
            // 
            // _CheckBoxEnableAgentMonitoring
            // 
            this._CheckBoxEnableAgentMonitoring.AutoSize = true;
            this._CheckBoxEnableAgentMonitoring.Location = new System.Drawing.Point(12, 152);
            this._CheckBoxEnableAgentMonitoring.Name = "_CheckBoxEnableAgentMonitoring";
            this._CheckBoxEnableAgentMonitoring.Size = new System.Drawing.Size(205, 17);
            this._CheckBoxEnableAgentMonitoring.TabIndex = 7;
            this._CheckBoxEnableAgentMonitoring.Text = "Enable agent monitoring and recovery";
            this._CheckBoxEnableAgentMonitoring.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(28, 125);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(439, 23);
            this.label2.TabIndex = 6;
            this.label2.Text = "Note: You will have the option to start agents one at a time after this process i" +
                "s completed.";
            // 
            // _CheckBoxStartAgent
            // 
            this._CheckBoxStartAgent.AutoSize = true;
            this._CheckBoxStartAgent.Location = new System.Drawing.Point(12, 105);
            this._CheckBoxStartAgent.Name = "_CheckBoxStartAgent";
            this._CheckBoxStartAgent.Size = new System.Drawing.Size(327, 17);
            this._CheckBoxStartAgent.TabIndex = 5;
            this._CheckBoxStartAgent.Text = "Start collecting events immediately after installation of the agent.";
            this._CheckBoxStartAgent.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(51)))), ((int)(((byte)(188)))));
            this.label1.Location = new System.Drawing.Point(12, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(430, 22);
            this.label1.TabIndex = 0;
            this.label1.Text = "Set Auditing Agent Installation Options";
            // 
            // AsmInstallationSelectAgentComputerStep
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackStep = "SelectDomainControllers";
            this.ClientSize = new System.Drawing.Size(509, 367);
            this.Name = "AsmInstallationSelectAgentComputerStep";
            this.NextStep = "SetStartUpAccount";
            this.Text = "Select Auditing Agent Installation Wizard";
            this.Title = "Auditing Agent Installation Options";
            this._PanelContent.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
