namespace SolneLio.Common.DbWizard.Wizard_Pages
{
    partial class EnterCreateDBSettingsPage
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButtonLocalGroupsNonDC = new System.Windows.Forms.RadioButton();
            this.radioButtonDomainLocalGroups = new System.Windows.Forms.RadioButton();
            this.radioButtonGlobalGroups = new System.Windows.Forms.RadioButton();
            this.checkBoxCreateSecurityGroups = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.buttonBrowseLogFilePath = new System.Windows.Forms.Button();
            this.buttonBrowseDataFilePath = new System.Windows.Forms.Button();
            this.textBoxLogFilePath = new System.Windows.Forms.TextBox();
            this.textBoxDataFilePath = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.checkBoxOverrideDefaultFileLocations = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxInitialLogFileSize = new System.Windows.Forms.TextBox();
            this.textBoxInitialDBSize = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.folderBrowserDialog2 = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider3)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButtonLocalGroupsNonDC);
            this.groupBox1.Controls.Add(this.radioButtonDomainLocalGroups);
            this.groupBox1.Controls.Add(this.radioButtonGlobalGroups);
            this.groupBox1.Controls.Add(this.checkBoxCreateSecurityGroups);
            this.groupBox1.Location = new System.Drawing.Point(247, 76);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(237, 105);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Security Groups";
            // 
            // radioButtonLocalGroupsNonDC
            // 
            this.radioButtonLocalGroupsNonDC.AutoSize = true;
            this.radioButtonLocalGroupsNonDC.Checked = true;
            this.radioButtonLocalGroupsNonDC.Location = new System.Drawing.Point(55, 38);
            this.radioButtonLocalGroupsNonDC.Name = "radioButtonLocalGroupsNonDC";
            this.radioButtonLocalGroupsNonDC.Size = new System.Drawing.Size(130, 17);
            this.radioButtonLocalGroupsNonDC.TabIndex = 18;
            this.radioButtonLocalGroupsNonDC.TabStop = true;
            this.radioButtonLocalGroupsNonDC.Text = "Local Group (Non DC)";
            this.radioButtonLocalGroupsNonDC.UseVisualStyleBackColor = true;
            // 
            // radioButtonDomainLocalGroups
            // 
            this.radioButtonDomainLocalGroups.AutoSize = true;
            this.radioButtonDomainLocalGroups.Location = new System.Drawing.Point(55, 76);
            this.radioButtonDomainLocalGroups.Name = "radioButtonDomainLocalGroups";
            this.radioButtonDomainLocalGroups.Size = new System.Drawing.Size(90, 17);
            this.radioButtonDomainLocalGroups.TabIndex = 17;
            this.radioButtonDomainLocalGroups.Text = "Domain Local";
            this.radioButtonDomainLocalGroups.UseVisualStyleBackColor = true;
            // 
            // radioButtonGlobalGroups
            // 
            this.radioButtonGlobalGroups.AutoSize = true;
            this.radioButtonGlobalGroups.Location = new System.Drawing.Point(55, 57);
            this.radioButtonGlobalGroups.Name = "radioButtonGlobalGroups";
            this.radioButtonGlobalGroups.Size = new System.Drawing.Size(55, 17);
            this.radioButtonGlobalGroups.TabIndex = 16;
            this.radioButtonGlobalGroups.Text = "Global";
            this.radioButtonGlobalGroups.UseVisualStyleBackColor = true;
            // 
            // checkBoxCreateSecurityGroups
            // 
            this.checkBoxCreateSecurityGroups.AutoSize = true;
            this.checkBoxCreateSecurityGroups.Checked = true;
            this.checkBoxCreateSecurityGroups.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxCreateSecurityGroups.Location = new System.Drawing.Point(17, 19);
            this.checkBoxCreateSecurityGroups.Name = "checkBoxCreateSecurityGroups";
            this.checkBoxCreateSecurityGroups.Size = new System.Drawing.Size(189, 17);
            this.checkBoxCreateSecurityGroups.TabIndex = 15;
            this.checkBoxCreateSecurityGroups.Text = "Create default security groups as...";
            this.checkBoxCreateSecurityGroups.UseVisualStyleBackColor = true;
            this.checkBoxCreateSecurityGroups.CheckedChanged += new System.EventHandler(this.checkBoxCreateSecurityGroups_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.buttonBrowseLogFilePath);
            this.groupBox2.Controls.Add(this.buttonBrowseDataFilePath);
            this.groupBox2.Controls.Add(this.textBoxLogFilePath);
            this.groupBox2.Controls.Add(this.textBoxDataFilePath);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.checkBoxOverrideDefaultFileLocations);
            this.groupBox2.Location = new System.Drawing.Point(13, 186);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(471, 109);
            this.groupBox2.TabIndex = 16;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "File Paths";
            // 
            // buttonBrowseLogFilePath
            // 
            this.buttonBrowseLogFilePath.Enabled = false;
            this.buttonBrowseLogFilePath.Location = new System.Drawing.Point(425, 69);
            this.buttonBrowseLogFilePath.Name = "buttonBrowseLogFilePath";
            this.buttonBrowseLogFilePath.Size = new System.Drawing.Size(29, 23);
            this.buttonBrowseLogFilePath.TabIndex = 17;
            this.buttonBrowseLogFilePath.Text = "...";
            this.buttonBrowseLogFilePath.UseVisualStyleBackColor = true;
            this.buttonBrowseLogFilePath.Click += new System.EventHandler(this.buttonBrowseLogFilePath_Click);
            // 
            // buttonBrowseDataFilePath
            // 
            this.buttonBrowseDataFilePath.Enabled = false;
            this.buttonBrowseDataFilePath.Location = new System.Drawing.Point(425, 43);
            this.buttonBrowseDataFilePath.Name = "buttonBrowseDataFilePath";
            this.buttonBrowseDataFilePath.Size = new System.Drawing.Size(29, 23);
            this.buttonBrowseDataFilePath.TabIndex = 16;
            this.buttonBrowseDataFilePath.Text = "...";
            this.buttonBrowseDataFilePath.UseVisualStyleBackColor = true;
            this.buttonBrowseDataFilePath.Click += new System.EventHandler(this.buttonBrowseDataFilePath_Click);
            // 
            // textBoxLogFilePath
            // 
            this.textBoxLogFilePath.Enabled = false;
            this.textBoxLogFilePath.Location = new System.Drawing.Point(114, 70);
            this.textBoxLogFilePath.Name = "textBoxLogFilePath";
            this.textBoxLogFilePath.Size = new System.Drawing.Size(305, 20);
            this.textBoxLogFilePath.TabIndex = 15;
            // 
            // textBoxDataFilePath
            // 
            this.textBoxDataFilePath.Enabled = false;
            this.textBoxDataFilePath.Location = new System.Drawing.Point(114, 44);
            this.textBoxDataFilePath.Name = "textBoxDataFilePath";
            this.textBoxDataFilePath.Size = new System.Drawing.Size(305, 20);
            this.textBoxDataFilePath.TabIndex = 14;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 73);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(72, 13);
            this.label3.TabIndex = 13;
            this.label3.Text = "Log File Path:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 47);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 13);
            this.label4.TabIndex = 12;
            this.label4.Text = "Data File Path:";
            // 
            // checkBoxOverrideDefaultFileLocations
            // 
            this.checkBoxOverrideDefaultFileLocations.AutoSize = true;
            this.checkBoxOverrideDefaultFileLocations.Location = new System.Drawing.Point(115, 19);
            this.checkBoxOverrideDefaultFileLocations.Name = "checkBoxOverrideDefaultFileLocations";
            this.checkBoxOverrideDefaultFileLocations.Size = new System.Drawing.Size(171, 17);
            this.checkBoxOverrideDefaultFileLocations.TabIndex = 11;
            this.checkBoxOverrideDefaultFileLocations.Text = "Override Default File Locations";
            this.checkBoxOverrideDefaultFileLocations.UseVisualStyleBackColor = true;
            this.checkBoxOverrideDefaultFileLocations.CheckedChanged += new System.EventHandler(this.checkBoxOverrideDefaultFileLocations_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.textBoxInitialLogFileSize);
            this.groupBox3.Controls.Add(this.textBoxInitialDBSize);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Location = new System.Drawing.Point(13, 76);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(225, 104);
            this.groupBox3.TabIndex = 17;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "File Sizes";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(175, 59);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(23, 13);
            this.label6.TabIndex = 11;
            this.label6.Text = "MB";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(175, 33);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(23, 13);
            this.label5.TabIndex = 10;
            this.label5.Text = "MB";
            // 
            // textBoxInitialLogFileSize
            // 
            this.textBoxInitialLogFileSize.Location = new System.Drawing.Point(133, 56);
            this.textBoxInitialLogFileSize.Name = "textBoxInitialLogFileSize";
            this.textBoxInitialLogFileSize.Size = new System.Drawing.Size(40, 20);
            this.textBoxInitialLogFileSize.TabIndex = 9;
            this.textBoxInitialLogFileSize.Text = "50";
            // 
            // textBoxInitialDBSize
            // 
            this.textBoxInitialDBSize.Location = new System.Drawing.Point(133, 30);
            this.textBoxInitialDBSize.Name = "textBoxInitialDBSize";
            this.textBoxInitialDBSize.Size = new System.Drawing.Size(40, 20);
            this.textBoxInitialDBSize.TabIndex = 8;
            this.textBoxInitialDBSize.Text = "50";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 59);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(97, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Initial Log File Size:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(106, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Initial Database Size:";
            // 
            // folderBrowserDialog1
            // 
            this.folderBrowserDialog1.SelectedPath = "C:\\Program Files\\Microsoft SQL Server\\MSSQL\\Data";
            // 
            // folderBrowserDialog2
            // 
            this.folderBrowserDialog2.SelectedPath = "C:\\Program Files\\Microsoft SQL Server\\MSSQL\\Log";
            // 
            // EnterCreateDBSettingsPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "EnterCreateDBSettingsPage";
            this.Load += new System.EventHandler(this.EnterCreateDBSettingsPage_Load);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.Controls.SetChildIndex(this.groupBox3, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider3)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButtonLocalGroupsNonDC;
        private System.Windows.Forms.RadioButton radioButtonDomainLocalGroups;
        private System.Windows.Forms.RadioButton radioButtonGlobalGroups;
        private System.Windows.Forms.CheckBox checkBoxCreateSecurityGroups;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox textBoxLogFilePath;
        private System.Windows.Forms.TextBox textBoxDataFilePath;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox checkBoxOverrideDefaultFileLocations;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox textBoxInitialLogFileSize;
        private System.Windows.Forms.TextBox textBoxInitialDBSize;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button buttonBrowseLogFilePath;
        private System.Windows.Forms.Button buttonBrowseDataFilePath;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog2;
    }
}
