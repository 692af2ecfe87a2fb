namespace SolneLio.AA.ServerManagement
{
    partial class AsmInstallationFinishStep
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
            if (disposing && components != null)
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AsmInstallationFinishStep));
            this._LabelProgress = new System.Windows.Forms.Label();
            this._LinkLabelViewLog = new AsmLinkLabel(this.components);
            this._LabelDescription = new System.Windows.Forms.Label();
            this._TreeViewLog = new System.Windows.Forms.TreeView();
            this._ImageList = new System.Windows.Forms.ImageList(this.components);
            this._ProgressBar = new System.Windows.Forms.ProgressBar();
            this._PanelContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // _ButtonBack
            // 
            this._ButtonBack.Enabled = false;
            this._ButtonBack.TabIndex = 1;
            // 
            // _ButtonNext
            // 
            this._ButtonNext.Enabled = false;
            this._ButtonNext.TabIndex = 1;
            // 
            // _ButtonCancel
            // 
            this._ButtonCancel.Enabled = false;
            this._ButtonCancel.TabIndex = 0;
            // 
            // _PanelContent
            // 
            this._PanelContent.Controls.Add(this._ProgressBar);
            this._PanelContent.Controls.Add(this._LabelProgress);
            this._PanelContent.Controls.Add(this._LinkLabelViewLog);
            this._PanelContent.Controls.Add(this._LabelDescription);
            this._PanelContent.Controls.Add(this._TreeViewLog);
            this._PanelContent.TabIndex = 1;
            // 
            // _ButtonFinish
            // 
            this._ButtonFinish.TabIndex = 0;
            // 
            // _LabelProgress
            // 
            this._LabelProgress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._LabelProgress.Location = new System.Drawing.Point(82, 204);
            this._LabelProgress.Name = "_LabelProgress";
            this._LabelProgress.Size = new System.Drawing.Size(344, 19);
            this._LabelProgress.TabIndex = 2;
            this._LabelProgress.Text = "Preparing...";
            this._LabelProgress.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _LinkLabelViewLog
            // 
            this._LinkLabelViewLog.Action = null;
            this._LinkLabelViewLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._LinkLabelViewLog.AutoSize = true;
            this._LinkLabelViewLog.Location = new System.Drawing.Point(432, 207);
            this._LinkLabelViewLog.Name = "_LinkLabelViewLog";
            this._LinkLabelViewLog.RunActionAsync = false;
            this._LinkLabelViewLog.Size = new System.Drawing.Size(63, 13);
            this._LinkLabelViewLog.TabIndex = 3;
            this._LinkLabelViewLog.TabStop = true;
            this._LinkLabelViewLog.Text = "View log file";
            this._LinkLabelViewLog.Visible = false;
            this._LinkLabelViewLog.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnLinkLabelViewLogLinkClicked);
            // 
            // _LabelDescription
            // 
            this._LabelDescription.AutoSize = true;
            this._LabelDescription.Location = new System.Drawing.Point(12, 13);
            this._LabelDescription.Name = "_LabelDescription";
            this._LabelDescription.Size = new System.Drawing.Size(393, 13);
            this._LabelDescription.TabIndex = 0;
            this._LabelDescription.Text = "The Auditing Agent(s) are now being installed for the selected domain controller(s).";
            // 
            // _TreeViewLog
            // 
            this._TreeViewLog.ImageIndex = 0;
            this._TreeViewLog.ImageList = this._ImageList;
            this._TreeViewLog.Location = new System.Drawing.Point(12, 29);
            this._TreeViewLog.Name = "_TreeViewLog";
            this._TreeViewLog.SelectedImageIndex = 0;
            this._TreeViewLog.Size = new System.Drawing.Size(485, 165);
            this._TreeViewLog.TabIndex = 1;
            // 
            // _ImageList
            // 
            this._ImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("_ImageList.ImageStream")));
            this._ImageList.TransparentColor = System.Drawing.Color.Magenta;
            this._ImageList.Images.SetKeyName(0, "activated_16x16.png");
            this._ImageList.Images.SetKeyName(1, "Information.bmp");
            this._ImageList.Images.SetKeyName(2, "Critical.bmp");
            this._ImageList.Images.SetKeyName(3, "data_into.png");
            this._ImageList.Images.SetKeyName(4, "warning_16x16.png");
            // 
            // _ProgressBar
            // 
            this._ProgressBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._ProgressBar.Location = new System.Drawing.Point(13, 229);
            this._ProgressBar.Name = "_ProgressBar";
            this._ProgressBar.Size = new System.Drawing.Size(482, 23);
            this._ProgressBar.TabIndex = 4;
            // 
            // AsmInstallationFinishStep
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(509, 367);
            this.Name = "AsmInstallationFinishStep";
            this.Title = "Finish";
            this._PanelContent.ResumeLayout(false);
            this._PanelContent.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label _LabelProgress;
        private AsmLinkLabel _LinkLabelViewLog;
        private System.Windows.Forms.Label _LabelDescription;
        private System.Windows.Forms.TreeView _TreeViewLog;
        private System.Windows.Forms.ImageList _ImageList;
        private System.Windows.Forms.ProgressBar _ProgressBar;
    }
}
