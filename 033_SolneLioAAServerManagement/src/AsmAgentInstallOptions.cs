/*
 * Loads four per-user options from AsmLocalConfiguration and three advanced-auditing flags from
 * AsmServerConfiguration into check boxes. All seven are written back only when OK is clicked.
 * Cancel and the window's close button leave both configurations unchanged. The three Clear
 * buttons change no configuration at all: they only set the Reset* properties, which the caller
 * can read after the dialog closes.
 */
namespace SolneLio.AA.ServerManagement
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using SolneLio.AA.Server.Configuration;
    using SolneLio.AA.Server.Management.Core;

    /// <summary>
    /// Represents the agent install options form.
    /// </summary>
    public class AsmAgentInstallOptions : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Its Top is also used by OnPaint to place the separator line above the OK and Cancel
        /// buttons.
        /// </summary>
        private AsmButton _ButtonOK;
        private AsmButton _ButtonCancel;
        private GroupBox _GroupBoxAuditAgentRunAsAccount;
        private CheckBox _CheckboxRemLastAgentRunAsAccount;
        private AsmButton _ButtonClearLastRunAsAccount;
        private CheckBox _CheckBoxEnableServiceMonitoring;
        private GroupBox _GroupBoxLastSqlAccount;
        private AsmButton _ButtonClearLastSqlAccount;
        private CheckBox _CheckBoxLastSqlAccount;
        private GroupBox _GroupBoxLastSelectedDomain;
        private AsmButton _ButtonLastSelectedDomain;
        private CheckBox _CheckBoxLastSelectedDomain;
        private GroupBox groupBox1;
        private CheckBox _CheckBoxEnableAdvWin2008;
        private CheckBox _CheckBoxEnableAdvWin2003;
        private CheckBox _CheckBoxEnableAdvWin2000;

        /// <summary>
        /// Initializes a new instance of the <see cref="AsmAgentInstallOptions"/> class.
        /// </summary>
        public AsmAgentInstallOptions()
        {
            InitializeComponent();
            // This must run after InitializeComponent, because the designer creates the check
            // boxes and gives them defaults that these assignments overwrite.
            _CheckboxRemLastAgentRunAsAccount.Checked = AsmLocalConfiguration.Current.RememberAgentStartupAccount;
            _CheckBoxLastSqlAccount.Checked = AsmLocalConfiguration.Current.RememberSqlAuthenticationAccount;
            // The designer checks this box by default, but this stored value always replaces that
            // default.
            _CheckBoxEnableServiceMonitoring.Checked = AsmLocalConfiguration.Current.EnableServiceMonitoringByDefault;
            _CheckBoxLastSelectedDomain.Checked = AsmLocalConfiguration.Current.RememberLastSelectedAgentInstallDomain;

            // these options dont' use user scope configuration
            _CheckBoxEnableAdvWin2000.Checked = AsmServerConfiguration.Current.EnableAdvancedAuditingFor2000;
            _CheckBoxEnableAdvWin2003.Checked = AsmServerConfiguration.Current.EnableAdvancedAuditingFor2003;
            _CheckBoxEnableAdvWin2008.Checked = AsmServerConfiguration.Current.EnableAdvancedAuditingFor2008;
        }

        /// <summary>
        /// Gets or sets a value indicating whether to reset the run as account.
        /// </summary>
        /// <value>
        ///     <c>true</c> if reset run as account; otherwise, <c>false</c>.
        /// </value>
        public bool ResetRunAsAccount { get; private set; }

        /// <summary>
        /// Gets a value indicating whether to reset the SQL authentication account.
        /// </summary>
        /// <value>
        ///     <c>true</c> if reset SQL authentication account; otherwise, <c>false</c>.
        /// </value>
        public bool ResetSqlAuthenticationAccount { get; private set; }

        /// <summary>
        /// Gets a value indicating whether to reset the last selected domain.
        /// </summary>
        public bool ResetLastSelectedDomain { get; private set; }

        /// <summary>
        /// The flag is set at once and never set back to false, so it stays true even if the user
        /// then clicks Cancel.
        /// </summary>
        private void OnButtonClearLastRunAsAccountClick(object sender, EventArgs e)
        {
            ResetRunAsAccount = true;
            MessageBox.Show("Last Audit Agent Run As account cleared.", AsmShell.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// The order of the writes does not matter, since each copies one independent check box
        /// state into one setting.
        /// </summary>
        private void OnButtonOKClick(object sender, EventArgs e)
        {
            AsmLocalConfiguration.Current.RememberAgentStartupAccount = _CheckboxRemLastAgentRunAsAccount.Checked;
            AsmLocalConfiguration.Current.EnableServiceMonitoringByDefault = _CheckBoxEnableServiceMonitoring.Checked;
            AsmLocalConfiguration.Current.RememberSqlAuthenticationAccount = _CheckBoxLastSqlAccount.Checked;
            AsmLocalConfiguration.Current.RememberLastSelectedAgentInstallDomain = _CheckBoxLastSelectedDomain.Checked;

            // these options dont' use user scope configuration
            AsmServerConfiguration.Current.EnableAdvancedAuditingFor2000 = _CheckBoxEnableAdvWin2000.Checked;
            AsmServerConfiguration.Current.EnableAdvancedAuditingFor2003 = _CheckBoxEnableAdvWin2003.Checked;
            AsmServerConfiguration.Current.EnableAdvancedAuditingFor2008 = _CheckBoxEnableAdvWin2008.Checked;
            // Setting DialogResult closes a form shown with ShowDialog and returns OK to the
            // caller.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Like the other Clear handlers, this only records the request. It stays true even if the
        /// dialog is later cancelled.
        /// </summary>
        private void OnButtonClearLastSqlAccountClick(object sender, EventArgs e)
        {
            ResetSqlAuthenticationAccount = true;
            MessageBox.Show("Last SQL authentication account cleared.", AsmShell.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void OnButtonLastSelectedDomainClick(object sender, EventArgs e)
        {
            // The domain itself is not cleared here; only the flag is raised for the caller.
            ResetLastSelectedDomain = true;
            MessageBox.Show("Last selected domain cleared.", AsmShell.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void OnButtonCancelClick(object sender, EventArgs e)
        {
            // The designer also gives _ButtonCancel DialogResult.Cancel and makes it the form's
            // CancelButton, so Esc and this click return the same result.
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Overrides on paint
        /// </summary>
        /// <param name="e">Event args</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The line is drawn 8 pixels above the OK button. With OK at Top 388, it lies at
            // y=380. For a full repaint of the 378-pixel-wide client area, it runs from x=5 to
            // x=373.
            var upperLineanchor = new Point(e.ClipRectangle.Left + 5, _ButtonOK.Top - 8);
            var lowerLineAnchor = new Point(e.ClipRectangle.Right - 5, _ButtonOK.Top - 8);

            // The endpoints come from the clip rectangle, so a partial repaint draws only the
            // segment inside the invalidated region.
            e.Graphics.DrawLine(Pens.DarkGray, upperLineanchor, lowerLineAnchor);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components may be null if disposal happens before InitializeComponent has created
            // the container. The designer-created AsmButtons were given this container and are
            // disposed through it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._GroupBoxAuditAgentRunAsAccount = new System.Windows.Forms.GroupBox();
            this._ButtonClearLastRunAsAccount = new SolneLio.AA.ServerManagement.AsmButton(this.components);
            this._CheckboxRemLastAgentRunAsAccount = new System.Windows.Forms.CheckBox();
            this._CheckBoxEnableServiceMonitoring = new System.Windows.Forms.CheckBox();
            this._GroupBoxLastSqlAccount = new System.Windows.Forms.GroupBox();
            this._ButtonClearLastSqlAccount = new SolneLio.AA.ServerManagement.AsmButton(this.components);
            this._CheckBoxLastSqlAccount = new System.Windows.Forms.CheckBox();
            this._GroupBoxLastSelectedDomain = new System.Windows.Forms.GroupBox();
            this._ButtonLastSelectedDomain = new SolneLio.AA.ServerManagement.AsmButton(this.components);
            this._CheckBoxLastSelectedDomain = new System.Windows.Forms.CheckBox();
            this._ButtonCancel = new SolneLio.AA.ServerManagement.AsmButton(this.components);
            this._ButtonOK = new SolneLio.AA.ServerManagement.AsmButton(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this._CheckBoxEnableAdvWin2008 = new System.Windows.Forms.CheckBox();
            this._CheckBoxEnableAdvWin2003 = new System.Windows.Forms.CheckBox();
            this._CheckBoxEnableAdvWin2000 = new System.Windows.Forms.CheckBox();
            this._GroupBoxAuditAgentRunAsAccount.SuspendLayout();
            this._GroupBoxLastSqlAccount.SuspendLayout();
            this._GroupBoxLastSelectedDomain.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // _GroupBoxAuditAgentRunAsAccount
            // 
            this._GroupBoxAuditAgentRunAsAccount.Controls.Add(this._ButtonClearLastRunAsAccount);
            this._GroupBoxAuditAgentRunAsAccount.Controls.Add(this._CheckboxRemLastAgentRunAsAccount);
            this._GroupBoxAuditAgentRunAsAccount.Location = new System.Drawing.Point(5, 9);
            this._GroupBoxAuditAgentRunAsAccount.Name = "_GroupBoxAuditAgentRunAsAccount";
            this._GroupBoxAuditAgentRunAsAccount.Size = new System.Drawing.Size(369, 73);
            this._GroupBoxAuditAgentRunAsAccount.TabIndex = 2;
            this._GroupBoxAuditAgentRunAsAccount.TabStop = false;
            this._GroupBoxAuditAgentRunAsAccount.Text = "Last Audit Agent Run As Account";
            // 
            // _ButtonClearLastRunAsAccount
            // 
            this._ButtonClearLastRunAsAccount.Action = null;
            this._ButtonClearLastRunAsAccount.Location = new System.Drawing.Point(19, 42);
            this._ButtonClearLastRunAsAccount.Name = "_ButtonClearLastRunAsAccount";
            this._ButtonClearLastRunAsAccount.RunActionAsync = false;
            this._ButtonClearLastRunAsAccount.Size = new System.Drawing.Size(96, 23);
            this._ButtonClearLastRunAsAccount.TabIndex = 5;
            this._ButtonClearLastRunAsAccount.Text = "Clear";
            this._ButtonClearLastRunAsAccount.UseVisualStyleBackColor = true;
            this._ButtonClearLastRunAsAccount.Click += new System.EventHandler(this.OnButtonClearLastRunAsAccountClick);
            // 
            // _CheckboxRemLastAgentRunAsAccount
            // 
            this._CheckboxRemLastAgentRunAsAccount.AutoSize = true;
            this._CheckboxRemLastAgentRunAsAccount.Location = new System.Drawing.Point(19, 19);
            this._CheckboxRemLastAgentRunAsAccount.Name = "_CheckboxRemLastAgentRunAsAccount";
            this._CheckboxRemLastAgentRunAsAccount.Size = new System.Drawing.Size(253, 17);
            this._CheckboxRemLastAgentRunAsAccount.TabIndex = 0;
            this._CheckboxRemLastAgentRunAsAccount.Text = "Remember the last Audit Agent Run As Account";
            this._CheckboxRemLastAgentRunAsAccount.UseVisualStyleBackColor = true;
            // 
            // _CheckBoxEnableServiceMonitoring
            // 
            this._CheckBoxEnableServiceMonitoring.AutoSize = true;
            this._CheckBoxEnableServiceMonitoring.Checked = true;
            this._CheckBoxEnableServiceMonitoring.CheckState = System.Windows.Forms.CheckState.Checked;
            this._CheckBoxEnableServiceMonitoring.Location = new System.Drawing.Point(5, 352);
            this._CheckBoxEnableServiceMonitoring.Name = "_CheckBoxEnableServiceMonitoring";
            this._CheckBoxEnableServiceMonitoring.Size = new System.Drawing.Size(261, 17);
            this._CheckBoxEnableServiceMonitoring.TabIndex = 4;
            this._CheckBoxEnableServiceMonitoring.Text = "Enable service monitoring and recovery by default";
            this._CheckBoxEnableServiceMonitoring.UseVisualStyleBackColor = true;
            // 
            // _GroupBoxLastSqlAccount
            // 
            this._GroupBoxLastSqlAccount.Controls.Add(this._ButtonClearLastSqlAccount);
            this._GroupBoxLastSqlAccount.Controls.Add(this._CheckBoxLastSqlAccount);
            this._GroupBoxLastSqlAccount.Location = new System.Drawing.Point(5, 88);
            this._GroupBoxLastSqlAccount.Name = "_GroupBoxLastSqlAccount";
            this._GroupBoxLastSqlAccount.Size = new System.Drawing.Size(369, 73);
            this._GroupBoxLastSqlAccount.TabIndex = 5;
            this._GroupBoxLastSqlAccount.TabStop = false;
            this._GroupBoxLastSqlAccount.Text = "Last SQL Authentication Account";
            // 
            // _ButtonClearLastSqlAccount
            // 
            this._ButtonClearLastSqlAccount.Action = null;
            this._ButtonClearLastSqlAccount.Location = new System.Drawing.Point(19, 42);
            this._ButtonClearLastSqlAccount.Name = "_ButtonClearLastSqlAccount";
            this._ButtonClearLastSqlAccount.RunActionAsync = false;
            this._ButtonClearLastSqlAccount.Size = new System.Drawing.Size(96, 23);
            this._ButtonClearLastSqlAccount.TabIndex = 5;
            this._ButtonClearLastSqlAccount.Text = "Clear";
            this._ButtonClearLastSqlAccount.UseVisualStyleBackColor = true;
            this._ButtonClearLastSqlAccount.Click += new System.EventHandler(this.OnButtonClearLastSqlAccountClick);
            // 
            // _CheckBoxLastSqlAccount
            // 
            this._CheckBoxLastSqlAccount.AutoSize = true;
            this._CheckBoxLastSqlAccount.Location = new System.Drawing.Point(19, 19);
            this._CheckBoxLastSqlAccount.Name = "_CheckBoxLastSqlAccount";
            this._CheckBoxLastSqlAccount.Size = new System.Drawing.Size(246, 17);
            this._CheckBoxLastSqlAccount.TabIndex = 0;
            this._CheckBoxLastSqlAccount.Text = "Remember the last SQL Authentication Account";
            this._CheckBoxLastSqlAccount.UseVisualStyleBackColor = true;
            // 
            // _GroupBoxLastSelectedDomain
            // 
            this._GroupBoxLastSelectedDomain.Controls.Add(this._ButtonLastSelectedDomain);
            this._GroupBoxLastSelectedDomain.Controls.Add(this._CheckBoxLastSelectedDomain);
            this._GroupBoxLastSelectedDomain.Location = new System.Drawing.Point(5, 167);
            this._GroupBoxLastSelectedDomain.Name = "_GroupBoxLastSelectedDomain";
            this._GroupBoxLastSelectedDomain.Size = new System.Drawing.Size(369, 73);
            this._GroupBoxLastSelectedDomain.TabIndex = 6;
            this._GroupBoxLastSelectedDomain.TabStop = false;
            this._GroupBoxLastSelectedDomain.Text = "Last Selected Domain";
            // 
            // _ButtonLastSelectedDomain
            // 
            this._ButtonLastSelectedDomain.Action = null;
            this._ButtonLastSelectedDomain.Location = new System.Drawing.Point(19, 42);
            this._ButtonLastSelectedDomain.Name = "_ButtonLastSelectedDomain";
            this._ButtonLastSelectedDomain.RunActionAsync = false;
            this._ButtonLastSelectedDomain.Size = new System.Drawing.Size(96, 23);
            this._ButtonLastSelectedDomain.TabIndex = 5;
            this._ButtonLastSelectedDomain.Text = "Clear";
            this._ButtonLastSelectedDomain.UseVisualStyleBackColor = true;
            this._ButtonLastSelectedDomain.Click += new System.EventHandler(this.OnButtonLastSelectedDomainClick);
            // 
            // _CheckBoxLastSelectedDomain
            // 
            this._CheckBoxLastSelectedDomain.AutoSize = true;
            this._CheckBoxLastSelectedDomain.Location = new System.Drawing.Point(19, 19);
            this._CheckBoxLastSelectedDomain.Name = "_CheckBoxLastSelectedDomain";
            this._CheckBoxLastSelectedDomain.Size = new System.Drawing.Size(194, 17);
            this._CheckBoxLastSelectedDomain.TabIndex = 0;
            this._CheckBoxLastSelectedDomain.Text = "Remember the last selected domain";
            this._CheckBoxLastSelectedDomain.UseVisualStyleBackColor = true;
            // 
            // _ButtonCancel
            // 
            this._ButtonCancel.Action = null;
            this._ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._ButtonCancel.Location = new System.Drawing.Point(299, 388);
            this._ButtonCancel.Name = "_ButtonCancel";
            this._ButtonCancel.RunActionAsync = false;
            this._ButtonCancel.Size = new System.Drawing.Size(75, 23);
            this._ButtonCancel.TabIndex = 1;
            this._ButtonCancel.Text = "Cancel";
            this._ButtonCancel.UseVisualStyleBackColor = true;
            this._ButtonCancel.Click += new System.EventHandler(this.OnButtonCancelClick);
            // 
            // _ButtonOK
            // 
            this._ButtonOK.Action = null;
            this._ButtonOK.Location = new System.Drawing.Point(218, 388);
            this._ButtonOK.Name = "_ButtonOK";
            this._ButtonOK.RunActionAsync = false;
            this._ButtonOK.Size = new System.Drawing.Size(75, 23);
            this._ButtonOK.TabIndex = 0;
            this._ButtonOK.Text = "OK";
            this._ButtonOK.UseVisualStyleBackColor = true;
            this._ButtonOK.Click += new System.EventHandler(this.OnButtonOKClick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this._CheckBoxEnableAdvWin2008);
            this.groupBox1.Controls.Add(this._CheckBoxEnableAdvWin2003);
            this.groupBox1.Controls.Add(this._CheckBoxEnableAdvWin2000);
            this.groupBox1.Location = new System.Drawing.Point(5, 246);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(369, 100);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Advanced Auditing Agents Options";
            // 
            // _CheckBoxEnableAdvWin2008
            // 
            this._CheckBoxEnableAdvWin2008.AutoSize = true;
            this._CheckBoxEnableAdvWin2008.Location = new System.Drawing.Point(19, 68);
            this._CheckBoxEnableAdvWin2008.Name = "_CheckBoxEnableAdvWin2008";
            this._CheckBoxEnableAdvWin2008.Size = new System.Drawing.Size(239, 17);
            this._CheckBoxEnableAdvWin2008.TabIndex = 2;
            this._CheckBoxEnableAdvWin2008.Text = "Enable on Windows 2008 Domain Controllers";
            this._CheckBoxEnableAdvWin2008.UseVisualStyleBackColor = true;
            // 
            // _CheckBoxEnableAdvWin2003
            // 
            this._CheckBoxEnableAdvWin2003.AutoSize = true;
            this._CheckBoxEnableAdvWin2003.Location = new System.Drawing.Point(19, 44);
            this._CheckBoxEnableAdvWin2003.Name = "_CheckBoxEnableAdvWin2003";
            this._CheckBoxEnableAdvWin2003.Size = new System.Drawing.Size(239, 17);
            this._CheckBoxEnableAdvWin2003.TabIndex = 1;
            this._CheckBoxEnableAdvWin2003.Text = "Enable on Windows 2003 Domain Controllers";
            this._CheckBoxEnableAdvWin2003.UseVisualStyleBackColor = true;
            // 
            // _CheckBoxEnableAdvWin2000
            // 
            this._CheckBoxEnableAdvWin2000.AutoSize = true;
            this._CheckBoxEnableAdvWin2000.Location = new System.Drawing.Point(19, 20);
            this._CheckBoxEnableAdvWin2000.Name = "_CheckBoxEnableAdvWin2000";
            this._CheckBoxEnableAdvWin2000.Size = new System.Drawing.Size(239, 17);
            this._CheckBoxEnableAdvWin2000.TabIndex = 0;
            this._CheckBoxEnableAdvWin2000.Text = "Enable on Windows 2000 Domain Controllers";
            this._CheckBoxEnableAdvWin2000.UseVisualStyleBackColor = true;
            // 
            // AsmAgentInstallOptions
            // 
            this.AcceptButton = this._ButtonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._ButtonCancel;
            this.ClientSize = new System.Drawing.Size(378, 418);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this._GroupBoxLastSelectedDomain);
            this.Controls.Add(this._GroupBoxLastSqlAccount);
            this.Controls.Add(this._CheckBoxEnableServiceMonitoring);
            this.Controls.Add(this._GroupBoxAuditAgentRunAsAccount);
            this.Controls.Add(this._ButtonCancel);
            this.Controls.Add(this._ButtonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AsmAgentInstallOptions";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Advanced Agent Installation Options";
            this._GroupBoxAuditAgentRunAsAccount.ResumeLayout(false);
            this._GroupBoxAuditAgentRunAsAccount.PerformLayout();
            this._GroupBoxLastSqlAccount.ResumeLayout(false);
            this._GroupBoxLastSqlAccount.PerformLayout();
            this._GroupBoxLastSelectedDomain.ResumeLayout(false);
            this._GroupBoxLastSelectedDomain.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
