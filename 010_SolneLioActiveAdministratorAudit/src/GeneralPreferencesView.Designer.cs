namespace SolneLio.Active_Administrator.Auditing.UI
{
	partial class GeneralPreferencesView
	{
		private System.ComponentModel.IContainer components = null;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceConfirmFilterDelete;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet osEventTimeDisplay;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
			this.uceConfirmFilterDelete = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
			this.osEventTimeDisplay = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
			this.ultraGroupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.osEventTimeDisplay)).BeginInit();
			this.SuspendLayout();
			// 
			// uceConfirmFilterDelete
			// 
			this.uceConfirmFilterDelete.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.uceConfirmFilterDelete.Location = new System.Drawing.Point(6, 19);
			this.uceConfirmFilterDelete.Name = "uceConfirmFilterDelete";
			this.uceConfirmFilterDelete.Size = new System.Drawing.Size(342, 20);
			this.uceConfirmFilterDelete.TabIndex = 0;
			this.uceConfirmFilterDelete.Text = "Confirm applied filter removal";
			this.uceConfirmFilterDelete.CheckedChanged += new System.EventHandler(this.PreferencesChangedClick);
			// 
			// ultraGroupBox1
			// 
			this.ultraGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.ultraGroupBox1.CaptionAlignment = Infragistics.Win.Misc.GroupBoxCaptionAlignment.Near;
			this.ultraGroupBox1.Controls.Add(this.uceConfirmFilterDelete);
			this.ultraGroupBox1.Location = new System.Drawing.Point(3, 75);
			this.ultraGroupBox1.Name = "ultraGroupBox1";
			this.ultraGroupBox1.Size = new System.Drawing.Size(354, 66);
			this.ultraGroupBox1.TabIndex = 1;
			this.ultraGroupBox1.Text = "Notifications";
			// 
			// ultraGroupBox2
			// 
			this.ultraGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.ultraGroupBox2.CaptionAlignment = Infragistics.Win.Misc.GroupBoxCaptionAlignment.Near;
			this.ultraGroupBox2.Controls.Add(this.osEventTimeDisplay);
			this.ultraGroupBox2.Location = new System.Drawing.Point(3, 3);
			this.ultraGroupBox2.Name = "ultraGroupBox2";
			this.ultraGroupBox2.Size = new System.Drawing.Size(354, 66);
			this.ultraGroupBox2.TabIndex = 0;
			this.ultraGroupBox2.Text = "Event Display";
			// 
			// osEventTimeDisplay
			// 
			this.osEventTimeDisplay.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.osEventTimeDisplay.ItemOrigin = new System.Drawing.Point(0, -2);
			valueListItem1.DataValue = "Local";
			valueListItem1.DisplayText = "Display events in Local Time";
			valueListItem2.DataValue = "UTC";
			valueListItem2.DisplayText = "Display events in Universal Time";
			this.osEventTimeDisplay.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
			this.osEventTimeDisplay.ItemSpacingVertical = 8;
			this.osEventTimeDisplay.Location = new System.Drawing.Point(6, 19);
			this.osEventTimeDisplay.Name = "osEventTimeDisplay";
			this.osEventTimeDisplay.Size = new System.Drawing.Size(342, 41);
			this.osEventTimeDisplay.TabIndex = 0;
			this.osEventTimeDisplay.ValueChanged += new System.EventHandler(this.PreferencesChangedClick);
			// 
			// GeneralPreferencesView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.ultraGroupBox2);
			this.Controls.Add(this.ultraGroupBox1);
			this.Name = "GeneralPreferencesView";
			this.Size = new System.Drawing.Size(360, 480);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
			this.ultraGroupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.osEventTimeDisplay)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
