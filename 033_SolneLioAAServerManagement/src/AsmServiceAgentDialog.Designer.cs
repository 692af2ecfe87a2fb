namespace SolneLio.AA.ServerManagement
{
    partial class AsmServiceAgentDialog
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label _LabelMessage;
        private System.Windows.Forms.Label _LabelCurrentVersion;
        private System.Windows.Forms.Label _LabelPreviousVersion;
        private AsmButton _ButtonRollback;
        private AsmButton _ButtonUpdate;
        private AsmButton _ButtonClose;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._LabelMessage = new System.Windows.Forms.Label();
            this._LabelCurrentVersion = new System.Windows.Forms.Label();
            this._LabelPreviousVersion = new System.Windows.Forms.Label();
            this._ButtonRollback = new AsmButton(this.components);
            this._AsmRollbackServiceAgentAction = new AsmRollbackServiceAgentAction(this.components);
            this._ButtonUpdate = new AsmButton(this.components);
            this._AsmUpdateServiceAgentAction = new AsmUpdateServiceAgentAction(this.components);
            this._ButtonClose = new AsmButton(this.components);
            this.SuspendLayout();
            // 
            // _LabelMessage
            // 
            this._LabelMessage.Location = new System.Drawing.Point(58, 18);
            this._LabelMessage.Name = "_LabelMessage";
            this._LabelMessage.Size = new System.Drawing.Size(364, 39);
            this._LabelMessage.TabIndex = 0;
            this._LabelMessage.Text = "This allows you to update or rollback the Auditing Agent that is being installed. Important note: only one rollback is allowed.";
            // 
            // _LabelCurrentVersion
            // 
            this._LabelCurrentVersion.AutoSize = true;
            this._LabelCurrentVersion.Location = new System.Drawing.Point(58, 57);
            this._LabelCurrentVersion.Name = "_LabelCurrentVersion";
            this._LabelCurrentVersion.Size = new System.Drawing.Size(81, 13);
            this._LabelCurrentVersion.TabIndex = 1;
            this._LabelCurrentVersion.Text = "Current version:";
            // 
            // _LabelPreviousVersion
            // 
            this._LabelPreviousVersion.AutoSize = true;
            this._LabelPreviousVersion.Location = new System.Drawing.Point(58, 80);
            this._LabelPreviousVersion.Name = "_LabelPreviousVersion";
            this._LabelPreviousVersion.Size = new System.Drawing.Size(88, 13);
            this._LabelPreviousVersion.TabIndex = 2;
            this._LabelPreviousVersion.Text = "Previous version:";
            // 
            // _ButtonRollback
            // 
            this._ButtonRollback.Action = this._AsmRollbackServiceAgentAction;
            this._ButtonRollback.Location = new System.Drawing.Point(183, 120);
            this._ButtonRollback.Name = "_ButtonRollback";
            this._ButtonRollback.RunActionAsync = false;
            this._ButtonRollback.Size = new System.Drawing.Size(75, 23);
            this._ButtonRollback.TabIndex = 3;
            this._ButtonRollback.Text = "&Rollback";
            this._ButtonRollback.UseVisualStyleBackColor = true;
            // 
            // _AsmRollbackServiceAgentAction
            // 
            this._AsmRollbackServiceAgentAction.ActionExecuted += new System.EventHandler<AsmActionEventArgs>(this.OnRollbackServiceAgentActionExecuted);
            // 
            // _ButtonUpdate
            // 
            this._ButtonUpdate.Action = this._AsmUpdateServiceAgentAction;
            this._ButtonUpdate.Location = new System.Drawing.Point(264, 120);
            this._ButtonUpdate.Name = "_ButtonUpdate";
            this._ButtonUpdate.RunActionAsync = false;
            this._ButtonUpdate.Size = new System.Drawing.Size(75, 23);
            this._ButtonUpdate.TabIndex = 4;
            this._ButtonUpdate.Text = "&Update";
            this._ButtonUpdate.UseVisualStyleBackColor = true;
            // 
            // _AsmUpdateServiceAgentAction
            // 
            this._AsmUpdateServiceAgentAction.CabFile = null;
            this._AsmUpdateServiceAgentAction.SavePreviousVersion = true;
            this._AsmUpdateServiceAgentAction.ActionExecuted += new System.EventHandler<AsmActionEventArgs>(this.OnUpdateServiceAgentActionExecuted);
            // 
            // _ButtonClose
            // 
            this._ButtonClose.Action = null;
            this._ButtonClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._ButtonClose.Location = new System.Drawing.Point(345, 120);
            this._ButtonClose.Name = "_ButtonClose";
            this._ButtonClose.RunActionAsync = false;
            this._ButtonClose.Size = new System.Drawing.Size(75, 23);
            this._ButtonClose.TabIndex = 5;
            this._ButtonClose.Text = "&Close";
            this._ButtonClose.UseVisualStyleBackColor = true;
            // 
            // AsmServiceAgentDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(428, 147);
            this.Controls.Add(this._ButtonClose);
            this.Controls.Add(this._ButtonUpdate);
            this.Controls.Add(this._ButtonRollback);
            this.Controls.Add(this._LabelPreviousVersion);
            this.Controls.Add(this._LabelCurrentVersion);
            this.Controls.Add(this._LabelMessage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AsmServiceAgentDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Audit Agent";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
