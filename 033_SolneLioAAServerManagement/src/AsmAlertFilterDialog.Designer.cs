namespace SolneLio.AA.ServerManagement
{
    partial class AsmAlertFilterDialog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AsmAlertFilterDialog));
            this._LabelMessage = new System.Windows.Forms.Label();
            this._LabelConditionText = new System.Windows.Forms.Label();
            this._LabelConditionOperator = new System.Windows.Forms.Label();
            this._TextbBoxConditionText = new System.Windows.Forms.TextBox();
            this._ComboBoxConditionOperator = new System.Windows.Forms.ComboBox();
            this._ButtonOK = new SolneLio.AA.ServerManagement.AsmButton(this.components);
            this._ButtonCancel = new SolneLio.AA.ServerManagement.AsmButton(this.components);
            this.SuspendLayout();
            // 
            // _LabelMessage
            // 
            this._LabelMessage.Location = new System.Drawing.Point(20, 9);
            this._LabelMessage.Name = "_LabelMessage";
            this._LabelMessage.Size = new System.Drawing.Size(439, 39);
            this._LabelMessage.TabIndex = 0;
            this._LabelMessage.Text = "An alert filter is any item found in the subject or body of the email that is generated in response to an audit event.  Select the operator and then type in the text to locate.";
            // 
            // _LabelConditionText
            // 
            this._LabelConditionText.AutoSize = true;
            this._LabelConditionText.Location = new System.Drawing.Point(20, 112);
            this._LabelConditionText.Name = "_LabelConditionText";
            this._LabelConditionText.Size = new System.Drawing.Size(78, 13);
            this._LabelConditionText.TabIndex = 1;
            this._LabelConditionText.Text = "Condition Text:";
            // 
            // _LabelConditionOperator
            // 
            this._LabelConditionOperator.AutoSize = true;
            this._LabelConditionOperator.Location = new System.Drawing.Point(20, 60);
            this._LabelConditionOperator.Name = "_LabelConditionOperator";
            this._LabelConditionOperator.Size = new System.Drawing.Size(98, 13);
            this._LabelConditionOperator.TabIndex = 2;
            this._LabelConditionOperator.Text = "Condition Operator:";
            // 
            // _TextbBoxConditionText
            // 
            this._TextbBoxConditionText.Location = new System.Drawing.Point(23, 128);
            this._TextbBoxConditionText.Name = "_TextbBoxConditionText";
            this._TextbBoxConditionText.Size = new System.Drawing.Size(436, 20);
            this._TextbBoxConditionText.TabIndex = 1;
            // 
            // _ComboBoxConditionOperator
            // 
            this._ComboBoxConditionOperator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._ComboBoxConditionOperator.FormattingEnabled = true;
            this._ComboBoxConditionOperator.Items.AddRange(new object[] {
            "Contains",
            "Does not contain"});
            this._ComboBoxConditionOperator.Location = new System.Drawing.Point(23, 76);
            this._ComboBoxConditionOperator.Name = "_ComboBoxConditionOperator";
            this._ComboBoxConditionOperator.Size = new System.Drawing.Size(436, 21);
            this._ComboBoxConditionOperator.TabIndex = 0;
            // 
            // _ButtonOK
            // 
            this._ButtonOK.Action = null;
            this._ButtonOK.Location = new System.Drawing.Point(303, 168);
            this._ButtonOK.Name = "_ButtonOK";
            this._ButtonOK.RunActionAsync = false;
            this._ButtonOK.Size = new System.Drawing.Size(75, 23);
            this._ButtonOK.TabIndex = 2;
            this._ButtonOK.Text = "OK";
            this._ButtonOK.UseVisualStyleBackColor = true;
            this._ButtonOK.Click += new System.EventHandler(this.OnButtonOKClick);
            // 
            // _ButtonCancel
            // 
            this._ButtonCancel.Action = null;
            this._ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._ButtonCancel.Location = new System.Drawing.Point(384, 168);
            this._ButtonCancel.Name = "_ButtonCancel";
            this._ButtonCancel.RunActionAsync = false;
            this._ButtonCancel.Size = new System.Drawing.Size(75, 23);
            this._ButtonCancel.TabIndex = 3;
            this._ButtonCancel.Text = "Cancel";
            this._ButtonCancel.UseVisualStyleBackColor = true;
            this._ButtonCancel.Click += new System.EventHandler(this.OnButtonCancelClick);
            // 
            // AsmAlertFilterDialog
            // 
            this.AcceptButton = this._ButtonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._ButtonCancel;
            this.ClientSize = new System.Drawing.Size(464, 204);
            this.Controls.Add(this._ButtonCancel);
            this.Controls.Add(this._ButtonOK);
            this.Controls.Add(this._ComboBoxConditionOperator);
            this.Controls.Add(this._TextbBoxConditionText);
            this.Controls.Add(this._LabelConditionOperator);
            this.Controls.Add(this._LabelConditionText);
            this.Controls.Add(this._LabelMessage);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AsmEditAlertConditionDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Alert Filter";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label _LabelMessage;
        private System.Windows.Forms.Label _LabelConditionText;
        private System.Windows.Forms.Label _LabelConditionOperator;
        private System.Windows.Forms.TextBox _TextbBoxConditionText;
        private System.Windows.Forms.ComboBox _ComboBoxConditionOperator;
        private AsmButton _ButtonOK;
        private AsmButton _ButtonCancel;
    }
}
