namespace SolneLio.AA.ServerManagement
{
	partial class AsmRemoveOrphenAdvancedAgentsDialog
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

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this._TextBoxServerName = new System.Windows.Forms.TextBox();
            this._ButtonCancel = new SolneLio.AA.ServerManagement.AsmButton(this.components);
            this._ButtonRemove = new SolneLio.AA.ServerManagement.AsmButton(this.components);
            this._RemoveOrphanedAdvancedAgentAction = new SolneLio.AA.ServerManagement.AsmRemoveOrphanedAdvancedAgentAction(this.components);
            this._ButtonBrowse = new SolneLio.AA.ServerManagement.AsmButton(this.components);
            this._ShowAdPickerDialogAction = new SolneLio.AA.ServerManagement.AsmShowAdPickerDialogAction(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::SolneLio.AA.ServerManagement.Properties.Resources.gear_error_32x32;
            this.pictureBox1.Location = new System.Drawing.Point(12, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(55, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Server name:";
            // 
            // _TextBoxServerName
            // 
            this._TextBoxServerName.Location = new System.Drawing.Point(58, 28);
            this._TextBoxServerName.Name = "_TextBoxServerName";
            this._TextBoxServerName.Size = new System.Drawing.Size(223, 20);
            this._TextBoxServerName.TabIndex = 2;
            // 
            // _ButtonCancel
            // 
            this._ButtonCancel.Action = null;
            this._ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._ButtonCancel.Location = new System.Drawing.Point(206, 54);
            this._ButtonCancel.Name = "_ButtonCancel";
            this._ButtonCancel.RunActionAsync = false;
            this._ButtonCancel.Size = new System.Drawing.Size(75, 23);
            this._ButtonCancel.TabIndex = 3;
            this._ButtonCancel.Text = "Cancel";
            this._ButtonCancel.UseVisualStyleBackColor = true;
            // 
            // _ButtonRemove
            // 
            this._ButtonRemove.Action = this._RemoveOrphanedAdvancedAgentAction;
            this._ButtonRemove.Location = new System.Drawing.Point(125, 54);
            this._ButtonRemove.Name = "_ButtonRemove";
            this._ButtonRemove.RunActionAsync = false;
            this._ButtonRemove.Size = new System.Drawing.Size(75, 23);
            this._ButtonRemove.TabIndex = 4;
            this._ButtonRemove.Text = "Remove";
            this._ButtonRemove.UseVisualStyleBackColor = true;
            // 
            // _RemoveOrphanedAdvancedAgentAction
            // 
            this._RemoveOrphanedAdvancedAgentAction.ComputerName = null;
            this._RemoveOrphanedAdvancedAgentAction.Enabled = true;
            this._RemoveOrphanedAdvancedAgentAction.ActionExecuted += new System.EventHandler<SolneLio.AA.ServerManagement.AsmActionEventArgs>(this.OnRemoveOrphanedAgentActionExecuted);
            this._RemoveOrphanedAdvancedAgentAction.ActionExecuting += new System.ComponentModel.CancelEventHandler(this.OnRemoveOrphanedAgentCommandLineActionExecuting);
            this._RemoveOrphanedAdvancedAgentAction.ActionSuccessfullyExecuted += new System.EventHandler<SolneLio.AA.ServerManagement.AsmActionEventArgs>(this.OnShowAdPickerDialogActionActionSuccessfullyExecuted);
            // 
            // _ButtonBrowse
            // 
            this._ButtonBrowse.Action = this._ShowAdPickerDialogAction;
            this._ButtonBrowse.Location = new System.Drawing.Point(282, 27);
            this._ButtonBrowse.Name = "_ButtonBrowse";
            this._ButtonBrowse.RunActionAsync = false;
            this._ButtonBrowse.Size = new System.Drawing.Size(25, 22);
            this._ButtonBrowse.TabIndex = 5;
            this._ButtonBrowse.Text = "...";
            this._ButtonBrowse.UseVisualStyleBackColor = true;
            // 
            // _ShowAdPickerDialogAction
            // 
            this._ShowAdPickerDialogAction.ADPickerScopeFormat = global::SolneLio.Common.ADObjectPicker.ADPickerScopeFormat.DownlevelDomainName;
            this._ShowAdPickerDialogAction.DownLevelFilter = global::SolneLio.Common.ADObjectPicker.ADPickerDownlevelFilter.Computers;
            this._ShowAdPickerDialogAction.Enabled = true;
            this._ShowAdPickerDialogAction.UpLevelFilter = global::SolneLio.Common.ADObjectPicker.ADPickerUplevelFilter.Computers;
            this._ShowAdPickerDialogAction.ActionSuccessfullyExecuted += new System.EventHandler<SolneLio.AA.ServerManagement.AsmActionEventArgs>(this.OnShowAdPickerDialogActionActionSuccessfullyExecuted);
            // 
            // AsmRemoveOrphenAdvancedAgentsDialog
            // 
            this.AcceptButton = this._ButtonRemove;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._ButtonCancel;
            this.ClientSize = new System.Drawing.Size(325, 89);
            this.Controls.Add(this._ButtonBrowse);
            this.Controls.Add(this._ButtonRemove);
            this.Controls.Add(this._ButtonCancel);
            this.Controls.Add(this._TextBoxServerName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AsmRemoveOrphenAdvancedAgentsDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Remove Orphaned Advanced Auditing Agent";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox _TextBoxServerName;
        private AsmButton _ButtonCancel;
        private AsmButton _ButtonRemove;
        private AsmButton _ButtonBrowse;
        private AsmShowAdPickerDialogAction _ShowAdPickerDialogAction;
        private AsmRemoveOrphanedAdvancedAgentAction _RemoveOrphanedAdvancedAgentAction;
	}
}
