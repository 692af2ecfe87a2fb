namespace SolneLio.AA.ServerManagement
{
    partial class AsmConfigAgentInstallationControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AsmConfigAgentInstallationControl));
            this._GroupBoxInstallationOptions = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this._RadioButtonInstallOnly = new System.Windows.Forms.RadioButton();
            this._RadioButtonInstallActivate = new System.Windows.Forms.RadioButton();
            this._GroupBoxDefaultSqlOptions = new System.Windows.Forms.GroupBox();
            this._RadioButtonWindowsAuthentication = new System.Windows.Forms.RadioButton();
            this._RadioButtonSqlAuthentication = new System.Windows.Forms.RadioButton();
            this._GroupBoxValidateSqlConnection = new System.Windows.Forms.GroupBox();
            this._CheckValidateSqlConnection = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this._GroupBoxInstallationOptions.SuspendLayout();
            this._GroupBoxDefaultSqlOptions.SuspendLayout();
            this._GroupBoxValidateSqlConnection.SuspendLayout();
            this.SuspendLayout();
            // 
            // _GroupBoxInstallationOptions
            // 
            this._GroupBoxInstallationOptions.Controls.Add(this.label11);
            this._GroupBoxInstallationOptions.Controls.Add(this.label10);
            this._GroupBoxInstallationOptions.Controls.Add(this._RadioButtonInstallOnly);
            this._GroupBoxInstallationOptions.Controls.Add(this._RadioButtonInstallActivate);
            this._GroupBoxInstallationOptions.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._GroupBoxInstallationOptions.Location = new System.Drawing.Point(3, 190);
            this._GroupBoxInstallationOptions.Name = "_GroupBoxInstallationOptions";
            this._GroupBoxInstallationOptions.Size = new System.Drawing.Size(359, 129);
            this._GroupBoxInstallationOptions.TabIndex = 5;
            this._GroupBoxInstallationOptions.TabStop = false;
            this._GroupBoxInstallationOptions.Text = "Default Installation Action Option";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(51, 92);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(289, 32);
            this.label11.TabIndex = 3;
            this.label11.Text = "This option will only install the agent.  The agent will need to be started in order for it to begin collecting events.";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(51, 40);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(302, 34);
            this.label10.TabIndex = 2;
            this.label10.Text = "This option will start collecting events after the Auditing Agent has been installed.";
            // 
            // _RadioButtonInstallOnly
            // 
            this._RadioButtonInstallOnly.AutoSize = true;
            this._RadioButtonInstallOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._RadioButtonInstallOnly.Location = new System.Drawing.Point(30, 74);
            this._RadioButtonInstallOnly.Name = "_RadioButtonInstallOnly";
            this._RadioButtonInstallOnly.Size = new System.Drawing.Size(76, 17);
            this._RadioButtonInstallOnly.TabIndex = 1;
            this._RadioButtonInstallOnly.TabStop = true;
            this._RadioButtonInstallOnly.Text = "Install Only";
            this._RadioButtonInstallOnly.UseVisualStyleBackColor = true;
            // 
            // _RadioButtonInstallActivate
            // 
            this._RadioButtonInstallActivate.AutoSize = true;
            this._RadioButtonInstallActivate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._RadioButtonInstallActivate.Location = new System.Drawing.Point(30, 20);
            this._RadioButtonInstallActivate.Name = "_RadioButtonInstallActivate";
            this._RadioButtonInstallActivate.Size = new System.Drawing.Size(115, 17);
            this._RadioButtonInstallActivate.TabIndex = 0;
            this._RadioButtonInstallActivate.TabStop = true;
            this._RadioButtonInstallActivate.Text = "Install and Activate";
            this._RadioButtonInstallActivate.UseVisualStyleBackColor = true;
            // 
            // _GroupBoxDefaultSqlOptions
            // 
            this._GroupBoxDefaultSqlOptions.Controls.Add(this._RadioButtonWindowsAuthentication);
            this._GroupBoxDefaultSqlOptions.Controls.Add(this._RadioButtonSqlAuthentication);
            this._GroupBoxDefaultSqlOptions.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._GroupBoxDefaultSqlOptions.Location = new System.Drawing.Point(3, 118);
            this._GroupBoxDefaultSqlOptions.Name = "_GroupBoxDefaultSqlOptions";
            this._GroupBoxDefaultSqlOptions.Size = new System.Drawing.Size(359, 67);
            this._GroupBoxDefaultSqlOptions.TabIndex = 4;
            this._GroupBoxDefaultSqlOptions.TabStop = false;
            this._GroupBoxDefaultSqlOptions.Text = "Default SQL Authentication Option";
            // 
            // _RadioButtonWindowsAuthentication
            // 
            this._RadioButtonWindowsAuthentication.AutoSize = true;
            this._RadioButtonWindowsAuthentication.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._RadioButtonWindowsAuthentication.Location = new System.Drawing.Point(30, 19);
            this._RadioButtonWindowsAuthentication.Name = "_RadioButtonWindowsAuthentication";
            this._RadioButtonWindowsAuthentication.Size = new System.Drawing.Size(140, 17);
            this._RadioButtonWindowsAuthentication.TabIndex = 1;
            this._RadioButtonWindowsAuthentication.TabStop = true;
            this._RadioButtonWindowsAuthentication.Text = "Windows Authentication";
            this._RadioButtonWindowsAuthentication.UseVisualStyleBackColor = true;
            // 
            // _RadioButtonSqlAuthentication
            // 
            this._RadioButtonSqlAuthentication.AutoSize = true;
            this._RadioButtonSqlAuthentication.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._RadioButtonSqlAuthentication.Location = new System.Drawing.Point(30, 42);
            this._RadioButtonSqlAuthentication.Name = "_RadioButtonSqlAuthentication";
            this._RadioButtonSqlAuthentication.Size = new System.Drawing.Size(117, 17);
            this._RadioButtonSqlAuthentication.TabIndex = 0;
            this._RadioButtonSqlAuthentication.TabStop = true;
            this._RadioButtonSqlAuthentication.Text = "SQL Authentication";
            this._RadioButtonSqlAuthentication.UseVisualStyleBackColor = true;
            // 
            // _GroupBoxValidateSqlConnection
            // 
            this._GroupBoxValidateSqlConnection.Controls.Add(this._CheckValidateSqlConnection);
            this._GroupBoxValidateSqlConnection.Controls.Add(this.label5);
            this._GroupBoxValidateSqlConnection.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._GroupBoxValidateSqlConnection.Location = new System.Drawing.Point(3, 3);
            this._GroupBoxValidateSqlConnection.Name = "_GroupBoxValidateSqlConnection";
            this._GroupBoxValidateSqlConnection.Size = new System.Drawing.Size(359, 109);
            this._GroupBoxValidateSqlConnection.TabIndex = 3;
            this._GroupBoxValidateSqlConnection.TabStop = false;
            this._GroupBoxValidateSqlConnection.Text = "Validate SQL Database Connection";
            // 
            // _CheckValidateSqlConnection
            // 
            this._CheckValidateSqlConnection.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._CheckValidateSqlConnection.Location = new System.Drawing.Point(16, 19);
            this._CheckValidateSqlConnection.Name = "_CheckValidateSqlConnection";
            this._CheckValidateSqlConnection.Size = new System.Drawing.Size(337, 25);
            this._CheckValidateSqlConnection.TabIndex = 1;
            this._CheckValidateSqlConnection.Text = "Always validate the SQL database Connection before installing";
            this._CheckValidateSqlConnection.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(13, 47);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(340, 55);
            this.label5.TabIndex = 0;
            this.label5.Text = resources.GetString("label5.Text");
            // 
            // AsmConfigAgentInstallationControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._GroupBoxInstallationOptions);
            this.Controls.Add(this._GroupBoxDefaultSqlOptions);
            this.Controls.Add(this._GroupBoxValidateSqlConnection);
            this.Name = "AsmConfigAgentInstallationControl";
            this.Size = new System.Drawing.Size(369, 325);
            this._GroupBoxInstallationOptions.ResumeLayout(false);
            this._GroupBoxInstallationOptions.PerformLayout();
            this._GroupBoxDefaultSqlOptions.ResumeLayout(false);
            this._GroupBoxDefaultSqlOptions.PerformLayout();
            this._GroupBoxValidateSqlConnection.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox _GroupBoxInstallationOptions;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.RadioButton _RadioButtonInstallOnly;
        private System.Windows.Forms.RadioButton _RadioButtonInstallActivate;
        private System.Windows.Forms.GroupBox _GroupBoxDefaultSqlOptions;
        private System.Windows.Forms.RadioButton _RadioButtonWindowsAuthentication;
        private System.Windows.Forms.RadioButton _RadioButtonSqlAuthentication;
        private System.Windows.Forms.GroupBox _GroupBoxValidateSqlConnection;
        private System.Windows.Forms.CheckBox _CheckValidateSqlConnection;
        private System.Windows.Forms.Label label5;
    }
}
