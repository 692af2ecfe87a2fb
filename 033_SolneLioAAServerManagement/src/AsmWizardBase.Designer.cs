namespace SolneLio.AA.ServerManagement {
	partial class AsmWizardBase {
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel _PanelHeader;
		private System.Windows.Forms.Panel _PanelFooter;
		protected AsmButton _ButtonBack;
		protected AsmButton _ButtonNext;
		protected AsmButton _ButtonCancel;
		protected System.Windows.Forms.Panel _PanelContent;
		protected AsmButton _ButtonFinish;
		private AsmButton _ButtonHelp;

		#region Windows Form Designer generated code

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this._PanelHeader = new System.Windows.Forms.Panel();
			this._PanelFooter = new System.Windows.Forms.Panel();
			this._ButtonHelp = new AsmButton(this.components);
			this._ButtonFinish = new AsmButton(this.components);
			this._ButtonBack = new AsmButton(this.components);
			this._ButtonNext = new AsmButton(this.components);
			this._ButtonCancel = new AsmButton(this.components);
			this._PanelContent = new System.Windows.Forms.Panel();
			this._PanelFooter.SuspendLayout();
			this.SuspendLayout();
			// 
			// _PanelHeader
			// 
			this._PanelHeader.Dock = System.Windows.Forms.DockStyle.Top;
			this._PanelHeader.Location = new System.Drawing.Point(0, 0);
			this._PanelHeader.Name = "_PanelHeader";
			this._PanelHeader.Size = new System.Drawing.Size(509, 75);
			this._PanelHeader.TabIndex = 0;
			this._PanelHeader.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPanelHeaderPaint);
			this._PanelHeader.DragOver += new System.Windows.Forms.DragEventHandler(this.OnPanelHeaderDragOver);
			// 
			// _PanelFooter
			// 
			this._PanelFooter.BackColor = System.Drawing.SystemColors.Control;
			this._PanelFooter.Controls.Add(this._ButtonHelp);
			this._PanelFooter.Controls.Add(this._ButtonFinish);
			this._PanelFooter.Controls.Add(this._ButtonBack);
			this._PanelFooter.Controls.Add(this._ButtonNext);
			this._PanelFooter.Controls.Add(this._ButtonCancel);
			this._PanelFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
			this._PanelFooter.Location = new System.Drawing.Point(0, 333);
			this._PanelFooter.Name = "_PanelFooter";
			this._PanelFooter.Size = new System.Drawing.Size(509, 34);
			this._PanelFooter.TabIndex = 1;
			// 
			// _ButtonHelp
			// 
			this._ButtonHelp.Action = null;
			this._ButtonHelp.Location = new System.Drawing.Point(13, 3);
			this._ButtonHelp.Name = "_ButtonHelp";
			this._ButtonHelp.RunActionAsync = false;
			this._ButtonHelp.Size = new System.Drawing.Size(75, 23);
			this._ButtonHelp.TabIndex = 6;
			this._ButtonHelp.Text = "&Help...";
			this._ButtonHelp.UseVisualStyleBackColor = true;
			this._ButtonHelp.Click += new System.EventHandler(this.OnButtonHelpClick);
			// 
			// _ButtonFinish
			// 
			this._ButtonFinish.Action = null;
			this._ButtonFinish.Enabled = false;
			this._ButtonFinish.Location = new System.Drawing.Point(342, 3);
			this._ButtonFinish.Name = "_ButtonFinish";
			this._ButtonFinish.RunActionAsync = false;
			this._ButtonFinish.Size = new System.Drawing.Size(75, 23);
			this._ButtonFinish.TabIndex = 5;
			this._ButtonFinish.Text = "&Finish";
			this._ButtonFinish.UseVisualStyleBackColor = true;
			this._ButtonFinish.Click += new System.EventHandler(this.OnButtonFinishClick);
			// 
			// _ButtonBack
			// 
			this._ButtonBack.Action = null;
			this._ButtonBack.Location = new System.Drawing.Point(180, 3);
			this._ButtonBack.Name = "_ButtonBack";
			this._ButtonBack.RunActionAsync = false;
			this._ButtonBack.Size = new System.Drawing.Size(75, 23);
			this._ButtonBack.TabIndex = 4;
			this._ButtonBack.Text = "<<&Back";
			this._ButtonBack.UseVisualStyleBackColor = true;
			this._ButtonBack.Click += new System.EventHandler(this.OnButtonBackClick);
			// 
			// _ButtonNext
			// 
			this._ButtonNext.Action = null;
			this._ButtonNext.Location = new System.Drawing.Point(261, 3);
			this._ButtonNext.Name = "_ButtonNext";
			this._ButtonNext.RunActionAsync = false;
			this._ButtonNext.Size = new System.Drawing.Size(75, 23);
			this._ButtonNext.TabIndex = 2;
			this._ButtonNext.Text = "&Next>>";
			this._ButtonNext.UseVisualStyleBackColor = true;
			this._ButtonNext.Click += new System.EventHandler(this.OnButtonNextClick);
			// 
			// _ButtonCancel
			// 
			this._ButtonCancel.Action = null;
			this._ButtonCancel.Location = new System.Drawing.Point(422, 3);
			this._ButtonCancel.Name = "_ButtonCancel";
			this._ButtonCancel.RunActionAsync = false;
			this._ButtonCancel.Size = new System.Drawing.Size(75, 23);
			this._ButtonCancel.TabIndex = 3;
			this._ButtonCancel.Text = "&Cancel";
			this._ButtonCancel.UseVisualStyleBackColor = true;
			this._ButtonCancel.Click += new System.EventHandler(this.OnButtonCancelClick);
			// 
			// _PanelContent
			// 
			this._PanelContent.Dock = System.Windows.Forms.DockStyle.Fill;
			this._PanelContent.Location = new System.Drawing.Point(0, 75);
			this._PanelContent.Name = "_PanelContent";
			this._PanelContent.Size = new System.Drawing.Size(509, 258);
			this._PanelContent.TabIndex = 2;
			// 
			// AsmWizardBase
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(509, 367);
			this.Controls.Add(this._PanelContent);
			this.Controls.Add(this._PanelFooter);
			this.Controls.Add(this._PanelHeader);
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(515, 393);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(515, 393);
			this.Name = "AsmWizardBase";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "[Wizard Title]";
			this._PanelFooter.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion
	}
}
