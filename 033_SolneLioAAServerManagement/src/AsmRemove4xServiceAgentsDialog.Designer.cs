namespace SolneLio.AA.ServerManagement
{
    partial class AsmRemove4xServiceAgentsDialog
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
            this._LabelDomainName = new System.Windows.Forms.Label();
            this._TextBoxDomainName = new System.Windows.Forms.TextBox();
            this._ListViewDomainControllers = new Infragistics.Win.UltraWinListView.UltraListView();
            this.label1 = new System.Windows.Forms.Label();
            this._ButtonRemoveAgents = new SolneLio.AA.ServerManagement.AsmButton(this.components);
            this._ButtonClose = new SolneLio.AA.ServerManagement.AsmButton(this.components);
            this._ButtonUnselectAll = new SolneLio.AA.ServerManagement.AsmButton(this.components);
            this._ButtonSelectAll = new SolneLio.AA.ServerManagement.AsmButton(this.components);
            this._ButtonFindDCs = new SolneLio.AA.ServerManagement.AsmButton(this.components);
            this._AsmFind4xDCAgentsAction = new SolneLio.AA.ServerManagement.AsmFind4xDCAgentsAction(this.components);
            this._ButtonBrowseDCs = new SolneLio.AA.ServerManagement.AsmButton(this.components);
            this._AsmSelectDomainAction = new SolneLio.AA.ServerManagement.AsmSelectDomainAction(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this._ListViewDomainControllers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // _LabelDomainName
            // 
            this._LabelDomainName.AutoSize = true;
            this._LabelDomainName.Location = new System.Drawing.Point(15, 52);
            this._LabelDomainName.Name = "_LabelDomainName";
            this._LabelDomainName.Size = new System.Drawing.Size(46, 13);
            this._LabelDomainName.TabIndex = 5;
            this._LabelDomainName.Text = "Domain:";
            // 
            // _TextBoxDomainName
            // 
            this._TextBoxDomainName.Location = new System.Drawing.Point(15, 71);
            this._TextBoxDomainName.Name = "_TextBoxDomainName";
            this._TextBoxDomainName.Size = new System.Drawing.Size(275, 20);
            this._TextBoxDomainName.TabIndex = 6;
            this._TextBoxDomainName.TextChanged += new System.EventHandler(this.OnTextBoxDomainNameTextChanged);
            // 
            // _ListViewDomainControllers
            // 
            this._ListViewDomainControllers.Location = new System.Drawing.Point(15, 98);
            this._ListViewDomainControllers.MainColumn.Key = "DOMAIN_CONTROLLER";
            this._ListViewDomainControllers.MainColumn.Text = "Domain Controller";
            this._ListViewDomainControllers.MainColumn.Width = 450;
            this._ListViewDomainControllers.Name = "_ListViewDomainControllers";
            this._ListViewDomainControllers.Size = new System.Drawing.Size(450, 265);
            this._ListViewDomainControllers.TabIndex = 9;
            this._ListViewDomainControllers.Text = "ultraListView1";
            this._ListViewDomainControllers.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
            this._ListViewDomainControllers.ViewSettingsDetails.CheckBoxStyle = Infragistics.Win.UltraWinListView.CheckBoxStyle.CheckBox;
            this._ListViewDomainControllers.ViewSettingsDetails.ImageSize = new System.Drawing.Size(0, 0);
            this._ListViewDomainControllers.ItemCheckStateChanged += new Infragistics.Win.UltraWinListView.ItemCheckStateChangedEventHandler(this.OnListViewDomainControllersItemCheckStateChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(55, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(300, 13);
            this.label1.TabIndex = 14;
            this.label1.Text = "Remove Active Administrator 4.x DC Agents from your domain ";
            // 
            // _ButtonRemoveAgents
            // 
            this._ButtonRemoveAgents.Action = null;
            this._ButtonRemoveAgents.Enabled = false;
            this._ButtonRemoveAgents.Location = new System.Drawing.Point(309, 369);
            this._ButtonRemoveAgents.Name = "_ButtonRemoveAgents";
            this._ButtonRemoveAgents.RunActionAsync = false;
            this._ButtonRemoveAgents.Size = new System.Drawing.Size(75, 23);
            this._ButtonRemoveAgents.TabIndex = 13;
            this._ButtonRemoveAgents.Text = "Remove";
            this._ButtonRemoveAgents.UseVisualStyleBackColor = true;
            this._ButtonRemoveAgents.Click += new System.EventHandler(this.OnButtonRemoveAgentsClick);
            // 
            // _ButtonClose
            // 
            this._ButtonClose.Action = null;
            this._ButtonClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._ButtonClose.Location = new System.Drawing.Point(390, 369);
            this._ButtonClose.Name = "_ButtonClose";
            this._ButtonClose.RunActionAsync = false;
            this._ButtonClose.Size = new System.Drawing.Size(75, 23);
            this._ButtonClose.TabIndex = 12;
            this._ButtonClose.Text = "Close";
            this._ButtonClose.UseVisualStyleBackColor = true;
            // 
            // _ButtonUnselectAll
            // 
            this._ButtonUnselectAll.Action = null;
            this._ButtonUnselectAll.Location = new System.Drawing.Point(15, 369);
            this._ButtonUnselectAll.Name = "_ButtonUnselectAll";
            this._ButtonUnselectAll.RunActionAsync = false;
            this._ButtonUnselectAll.Size = new System.Drawing.Size(75, 23);
            this._ButtonUnselectAll.TabIndex = 11;
            this._ButtonUnselectAll.Text = "Unselect All";
            this._ButtonUnselectAll.UseVisualStyleBackColor = true;
            this._ButtonUnselectAll.Click += new System.EventHandler(this.OnButtonUnselectAllClick);
            // 
            // _ButtonSelectAll
            // 
            this._ButtonSelectAll.Action = null;
            this._ButtonSelectAll.Location = new System.Drawing.Point(94, 369);
            this._ButtonSelectAll.Name = "_ButtonSelectAll";
            this._ButtonSelectAll.RunActionAsync = false;
            this._ButtonSelectAll.Size = new System.Drawing.Size(75, 23);
            this._ButtonSelectAll.TabIndex = 10;
            this._ButtonSelectAll.Text = "Select All";
            this._ButtonSelectAll.UseVisualStyleBackColor = true;
            this._ButtonSelectAll.Click += new System.EventHandler(this.OnButtonSelectAllClick);
            // 
            // _ButtonFindDCs
            // 
            this._ButtonFindDCs.Action = this._AsmFind4xDCAgentsAction;
            this._ButtonFindDCs.BackColor = System.Drawing.SystemColors.Control;
            this._ButtonFindDCs.Enabled = false;
            this._ButtonFindDCs.Location = new System.Drawing.Point(329, 70);
            this._ButtonFindDCs.Name = "_ButtonFindDCs";
            this._ButtonFindDCs.RunActionAsync = false;
            this._ButtonFindDCs.Size = new System.Drawing.Size(133, 23);
            this._ButtonFindDCs.TabIndex = 8;
            this._ButtonFindDCs.Text = "Find Domain Controllers";
            this._ButtonFindDCs.UseVisualStyleBackColor = false;
            // 
            // _AsmFind4xDCAgentsAction
            // 
            this._AsmFind4xDCAgentsAction.DomainName = null;
            this._AsmFind4xDCAgentsAction.ActionExecuted += new System.EventHandler<SolneLio.AA.ServerManagement.AsmActionEventArgs>(this.onAsmFind4xDCAgentsActionExecuted);
            this._AsmFind4xDCAgentsAction.ActionExecuting += new System.ComponentModel.CancelEventHandler(this.OnAsmFind4xDCAgentsActionExecuting);
            // 
            // _ButtonBrowseDCs
            // 
            this._ButtonBrowseDCs.Action = this._AsmSelectDomainAction;
            this._ButtonBrowseDCs.BackColor = System.Drawing.SystemColors.Control;
            this._ButtonBrowseDCs.Location = new System.Drawing.Point(293, 70);
            this._ButtonBrowseDCs.Name = "_ButtonBrowseDCs";
            this._ButtonBrowseDCs.RunActionAsync = false;
            this._ButtonBrowseDCs.Size = new System.Drawing.Size(30, 23);
            this._ButtonBrowseDCs.TabIndex = 7;
            this._ButtonBrowseDCs.TabStop = false;
            this._ButtonBrowseDCs.Text = "...";
            this._ButtonBrowseDCs.UseVisualStyleBackColor = false;
            // 
            // _AsmSelectDomainAction
            // 
            this._AsmSelectDomainAction.ActionExecuted += new System.EventHandler<SolneLio.AA.ServerManagement.AsmActionEventArgs>(this.OnAsmSelectDomainActionExecuted);
            this._AsmSelectDomainAction.ActionExecuting += new System.ComponentModel.CancelEventHandler(this.OnAsmSelectDomainActionActionExecuting);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::SolneLio.AA.ServerManagement.Properties.Resources.gear_error_32x32;
            this.pictureBox1.Location = new System.Drawing.Point(15, 10);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 15;
            this.pictureBox1.TabStop = false;
            // 
            // AsmRemove4xServiceAgentsDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._ButtonClose;
            this.ClientSize = new System.Drawing.Size(472, 404);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this._ButtonRemoveAgents);
            this.Controls.Add(this._ButtonClose);
            this.Controls.Add(this._ButtonUnselectAll);
            this.Controls.Add(this._ButtonSelectAll);
            this.Controls.Add(this._ButtonFindDCs);
            this.Controls.Add(this._LabelDomainName);
            this.Controls.Add(this._ButtonBrowseDCs);
            this.Controls.Add(this._TextBoxDomainName);
            this.Controls.Add(this._ListViewDomainControllers);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AsmRemove4xServiceAgentsDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Remove 4.x Service Agents";
            ((System.ComponentModel.ISupportInitialize)(this._ListViewDomainControllers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private AsmButton _ButtonFindDCs;
        private System.Windows.Forms.Label _LabelDomainName;
        private AsmButton _ButtonBrowseDCs;
        private System.Windows.Forms.TextBox _TextBoxDomainName;
        private Infragistics.Win.UltraWinListView.UltraListView _ListViewDomainControllers;
        private AsmButton _ButtonSelectAll;
        private AsmButton _ButtonUnselectAll;
        private AsmButton _ButtonClose;
        private AsmButton _ButtonRemoveAgents;
        private System.Windows.Forms.Label label1;
        private AsmSelectDomainAction _AsmSelectDomainAction;
        private AsmFind4xDCAgentsAction _AsmFind4xDCAgentsAction;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
