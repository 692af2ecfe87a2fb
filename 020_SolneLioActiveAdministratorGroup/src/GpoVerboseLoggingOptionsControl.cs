/*
 * Presents Group Policy logging and refresh options: checkboxes switch verbose logging for the
 * event log, software deployment and user configuration, a combo picks the user logging level, and
 * buttons open log files or start a policy update. Each UI event builds a CST_ action object and
 * calls Execute, so the control keeps no logging state beyond its editors. The constructor
 * registers the control with the FrameworkManager instance under a fixed key, and Load configures
 * the user logging level before any interaction.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using SolneLio.Active_Administrator.Common;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    public class GpoVerboseLoggingOptionsControl : UserControl
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public GpoVerboseLoggingOptionsControl()
		{
			InitializeComponent();

            _frameworkManager = FrameworkManager.Instance;
            if (_frameworkManager != null)
            {
                _frameworkManager.RegisterControl("CST_VERBOSE_LOGGING", this);
            }
		}

        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.Misc.UltraButton ultraButtonUpdateGroupPolicy;
        private Infragistics.Win.Misc.UltraButton ultraButtonViewSoftwareDeploymentLog;
        private Infragistics.Win.Misc.UltraButton ultraButtonViewUserConfigurationLog;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private SolneLio.Active_Administrator.Common.FrameworkManager _frameworkManager;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraCheckEditorForceUpdate = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraButtonUpdateGroupPolicy = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonViewSoftwareDeploymentLog = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonViewUserConfigurationLog = new Infragistics.Win.Misc.UltraButton();
            this.ultraCheckEditorGenerateVerboseLogging = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditorGenerateVerboseSoftwareDeploymentLogging = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditorGenerateVerboseUserConfigurationLogging = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraComboEditorUserLoggingLevel = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorUserLoggingLevel)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Controls.Add(this.ultraCheckEditorForceUpdate);
            this.ultraGroupBox2.Controls.Add(this.ultraButtonUpdateGroupPolicy);
            this.ultraGroupBox2.Location = new System.Drawing.Point(24, 161);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(652, 67);
            this.ultraGroupBox2.TabIndex = 55;
            this.ultraGroupBox2.Text = "Update Group Policy Settings";
            // 
            // ultraCheckEditorForceUpdate
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.FontData.Name = "Tahoma";
            this.ultraCheckEditorForceUpdate.Appearance = appearance3;
            this.ultraCheckEditorForceUpdate.BackColor = System.Drawing.Color.Transparent;
            this.ultraCheckEditorForceUpdate.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraCheckEditorForceUpdate.Location = new System.Drawing.Point(289, 31);
            this.ultraCheckEditorForceUpdate.Name = "ultraCheckEditorForceUpdate";
            this.ultraCheckEditorForceUpdate.Size = new System.Drawing.Size(343, 20);
            this.ultraCheckEditorForceUpdate.TabIndex = 46;
            this.ultraCheckEditorForceUpdate.Text = "Force update even if Group Policy settings haven\'t changed";
            this.ultraCheckEditorForceUpdate.UseAppStyling = false;
            // 
            // ultraButtonUpdateGroupPolicy
            // 
            this.ultraButtonUpdateGroupPolicy.Location = new System.Drawing.Point(49, 28);
            this.ultraButtonUpdateGroupPolicy.Name = "ultraButtonUpdateGroupPolicy";
            this.ultraButtonUpdateGroupPolicy.Size = new System.Drawing.Size(214, 23);
            this.ultraButtonUpdateGroupPolicy.TabIndex = 45;
            this.ultraButtonUpdateGroupPolicy.Text = "Update Group Policy";
            this.ultraButtonUpdateGroupPolicy.Click += new System.EventHandler(this.ultraButtonUpdateGroupPolicy_Click);
            // 
            // ultraButtonViewSoftwareDeploymentLog
            // 
            this.ultraButtonViewSoftwareDeploymentLog.Location = new System.Drawing.Point(73, 65);
            this.ultraButtonViewSoftwareDeploymentLog.Name = "ultraButtonViewSoftwareDeploymentLog";
            this.ultraButtonViewSoftwareDeploymentLog.Size = new System.Drawing.Size(214, 23);
            this.ultraButtonViewSoftwareDeploymentLog.TabIndex = 50;
            this.ultraButtonViewSoftwareDeploymentLog.Text = "View Software Deployment Log File";
            this.ultraButtonViewSoftwareDeploymentLog.Click += new System.EventHandler(this.ultraButtonViewSoftwareDeploymentLog_Click);
            // 
            // ultraButtonViewUserConfigurationLog
            // 
            this.ultraButtonViewUserConfigurationLog.Location = new System.Drawing.Point(73, 120);
            this.ultraButtonViewUserConfigurationLog.Name = "ultraButtonViewUserConfigurationLog";
            this.ultraButtonViewUserConfigurationLog.Size = new System.Drawing.Size(214, 23);
            this.ultraButtonViewUserConfigurationLog.TabIndex = 53;
            this.ultraButtonViewUserConfigurationLog.Text = "View User Configuration Log File";
            this.ultraButtonViewUserConfigurationLog.Click += new System.EventHandler(this.ultraButtonViewUserConfigurationLog_Click);
            // 
            // ultraCheckEditorGenerateVerboseLogging
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.FontData.Name = "Tahoma";
            this.ultraCheckEditorGenerateVerboseLogging.Appearance = appearance4;
            this.ultraCheckEditorGenerateVerboseLogging.BackColor = System.Drawing.Color.Transparent;
            this.ultraCheckEditorGenerateVerboseLogging.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraCheckEditorGenerateVerboseLogging.Location = new System.Drawing.Point(24, 13);
            this.ultraCheckEditorGenerateVerboseLogging.Name = "ultraCheckEditorGenerateVerboseLogging";
            this.ultraCheckEditorGenerateVerboseLogging.Size = new System.Drawing.Size(420, 20);
            this.ultraCheckEditorGenerateVerboseLogging.TabIndex = 48;
            this.ultraCheckEditorGenerateVerboseLogging.Text = "Generate detailed Group Policy logging to the windows application event log";
            this.ultraCheckEditorGenerateVerboseLogging.UseAppStyling = false;
            this.ultraCheckEditorGenerateVerboseLogging.CheckedChanged += new System.EventHandler(this.ultraCheckEditorGenerateVerboseLogging_CheckedChanged);
            // 
            // ultraCheckEditorGenerateVerboseSoftwareDeploymentLogging
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.FontData.Name = "Tahoma";
            this.ultraCheckEditorGenerateVerboseSoftwareDeploymentLogging.Appearance = appearance5;
            this.ultraCheckEditorGenerateVerboseSoftwareDeploymentLogging.BackColor = System.Drawing.Color.Transparent;
            this.ultraCheckEditorGenerateVerboseSoftwareDeploymentLogging.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraCheckEditorGenerateVerboseSoftwareDeploymentLogging.Location = new System.Drawing.Point(24, 39);
            this.ultraCheckEditorGenerateVerboseSoftwareDeploymentLogging.Name = "ultraCheckEditorGenerateVerboseSoftwareDeploymentLogging";
            this.ultraCheckEditorGenerateVerboseSoftwareDeploymentLogging.Size = new System.Drawing.Size(420, 20);
            this.ultraCheckEditorGenerateVerboseSoftwareDeploymentLogging.TabIndex = 49;
            this.ultraCheckEditorGenerateVerboseSoftwareDeploymentLogging.Text = "Generate verbose logging relating to software deployment group policies";
            this.ultraCheckEditorGenerateVerboseSoftwareDeploymentLogging.UseAppStyling = false;
            this.ultraCheckEditorGenerateVerboseSoftwareDeploymentLogging.Click += new System.EventHandler(this.ultraCheckEditorGenerateVerboseSoftwareDeploymentLogging_Click);
            // 
            // ultraCheckEditorGenerateVerboseUserConfigurationLogging
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.FontData.Name = "Tahoma";
            this.ultraCheckEditorGenerateVerboseUserConfigurationLogging.Appearance = appearance6;
            this.ultraCheckEditorGenerateVerboseUserConfigurationLogging.BackColor = System.Drawing.Color.Transparent;
            this.ultraCheckEditorGenerateVerboseUserConfigurationLogging.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraCheckEditorGenerateVerboseUserConfigurationLogging.Location = new System.Drawing.Point(24, 94);
            this.ultraCheckEditorGenerateVerboseUserConfigurationLogging.Name = "ultraCheckEditorGenerateVerboseUserConfigurationLogging";
            this.ultraCheckEditorGenerateVerboseUserConfigurationLogging.Size = new System.Drawing.Size(420, 20);
            this.ultraCheckEditorGenerateVerboseUserConfigurationLogging.TabIndex = 51;
            this.ultraCheckEditorGenerateVerboseUserConfigurationLogging.Text = "Generate log for troubleshooting Group Policies relating to user configuration";
            this.ultraCheckEditorGenerateVerboseUserConfigurationLogging.UseAppStyling = false;
            this.ultraCheckEditorGenerateVerboseUserConfigurationLogging.Click += new System.EventHandler(this.ultraCheckEditorGenerateVerboseUserConfigurationLogging_Click);
            // 
            // ultraComboEditorUserLoggingLevel
            // 
            valueListItem4.DataValue = 0;
            valueListItem4.DisplayText = " ";
            valueListItem5.DataValue = 1;
            valueListItem5.DisplayText = "Default Logging";
            valueListItem6.DataValue = 2;
            valueListItem6.DisplayText = "Verbose Logging";
            this.ultraComboEditorUserLoggingLevel.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem4,
            valueListItem5,
            valueListItem6});
            this.ultraComboEditorUserLoggingLevel.Location = new System.Drawing.Point(357, 120);
            this.ultraComboEditorUserLoggingLevel.Name = "ultraComboEditorUserLoggingLevel";
            this.ultraComboEditorUserLoggingLevel.Size = new System.Drawing.Size(144, 21);
            this.ultraComboEditorUserLoggingLevel.TabIndex = 52;
            this.ultraComboEditorUserLoggingLevel.Text = "Default Logging";
            this.ultraComboEditorUserLoggingLevel.ValueChanged += new System.EventHandler(this.ultraComboEditorUserLoggingLevel_ValueChanged);
            // 
            // ultraLabel1
            // 
            appearance7.TextHAlignAsString = "Right";
            appearance7.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance7;
            this.ultraLabel1.Location = new System.Drawing.Point(300, 120);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(51, 24);
            this.ultraLabel1.TabIndex = 54;
            this.ultraLabel1.Text = "Level:";
            // 
            // GpoVerboseLoggingOptionsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraButtonViewSoftwareDeploymentLog);
            this.Controls.Add(this.ultraButtonViewUserConfigurationLog);
            this.Controls.Add(this.ultraCheckEditorGenerateVerboseLogging);
            this.Controls.Add(this.ultraCheckEditorGenerateVerboseSoftwareDeploymentLogging);
            this.Controls.Add(this.ultraCheckEditorGenerateVerboseUserConfigurationLogging);
            this.Controls.Add(this.ultraComboEditorUserLoggingLevel);
            this.Controls.Add(this.ultraLabel1);
            this.Name = "GpoVerboseLoggingOptionsControl";
            this.Size = new System.Drawing.Size(983, 254);
            this.Load += new System.EventHandler(this.GpoVerboseLoggingOptionsControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorUserLoggingLevel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorForceUpdate;
        /// <summary>
        /// Items carry values 0 (blank), 1 (Default Logging) and 2 (Verbose Logging), and the
        /// initial text shows the Default entry.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditorUserLoggingLevel;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorGenerateVerboseUserConfigurationLogging;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorGenerateVerboseLogging;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorGenerateVerboseSoftwareDeploymentLogging;

        #region Event Handlers

        private void ultraCheckEditorGenerateVerboseLogging_Click(object sender, EventArgs e)
        {
        }

        private void ultraCheckEditorGenerateVerboseSoftwareDeploymentLogging_Click(object sender, EventArgs e)
        {
            // Reads Checked from the sender when clicked. This handler is wired to Click rather
            // than CheckedChanged, so setting Checked in code does not run the action.
            CST_GenerateVerboseSoftwareLogAction action = new CST_GenerateVerboseSoftwareLogAction(((Infragistics.Win.UltraWinEditors.UltraCheckEditor)sender).Checked);
            action.Execute();
        }

        private void ultraCheckEditorGenerateVerboseUserConfigurationLogging_Click(object sender, EventArgs e)
        {
            // The user logging level is configured first, then the generate action applies the
            // checkbox state, so the level is set up before the log is switched on or off.
            CST_ConfigureUserLoggingLevelAction configureUserLoggingAction = new CST_ConfigureUserLoggingLevelAction();
            configureUserLoggingAction.Execute();

            CST_GenerateVerboseUserLogAction generateVerboseUserLogAction = new CST_GenerateVerboseUserLogAction(((Infragistics.Win.UltraWinEditors.UltraCheckEditor)sender).Checked);
            generateVerboseUserLogAction.Execute();
        }

        private void ultraButtonViewSoftwareDeploymentLog_Click(object sender, EventArgs e)
        {
            CST_ViewSoftwareDeploymentLogAction action = new CST_ViewSoftwareDeploymentLogAction();
            action.Execute();
        }

        private void ultraButtonViewUserConfigurationLog_Click(object sender, EventArgs e)
        {
            CST_ViewUserConfigurationLogAction action = new CST_ViewUserConfigurationLogAction();
            action.Execute();
        }

        private void ultraButtonUpdateGroupPolicy_Click(object sender, EventArgs e)
        {
            CST_UpdateGroupPolicyAction action = new CST_UpdateGroupPolicyAction();
            action.Execute();
        }

        private void GpoVerboseLoggingOptionsControl_Load(object sender, EventArgs e)
        {
            // Skipped in design mode so the designer can host the control without running the
            // action.
            if (!_frameworkManager.IsDesignMode())
            {
                CST_ConfigureUserLoggingLevelAction action = new CST_ConfigureUserLoggingLevelAction();
                action.Execute();
            }
        }

        #endregion

        private void ultraComboEditorUserLoggingLevel_ValueChanged(object sender, EventArgs e)
        {
            // The action gets no argument, so the level it applies is not taken from this
            // handler's sender or arguments.
            CST_SetUserLoggingLevelAction action = new CST_SetUserLoggingLevelAction();
            action.Execute();
        }

        private void ultraCheckEditorGenerateVerboseLogging_CheckedChanged(object sender, EventArgs e)
        {
            CST_GenerateVerboseLogAction action = new CST_GenerateVerboseLogAction(((Infragistics.Win.UltraWinEditors.UltraCheckEditor)sender).Checked);

            // Afterwards the checkbox is set to the action's IsCheckboxEnabled result, so the box
            // can revert when the requested state was not applied. A differing value changes
            // Checked again from inside this handler.
            action.Execute();

            ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)sender).Checked = action.IsCheckboxEnabled;
        }
    }
}
