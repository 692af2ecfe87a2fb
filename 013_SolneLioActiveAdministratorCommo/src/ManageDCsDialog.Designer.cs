namespace SolneLio.Active_Administrator.Common.UI
{
   partial class ManageDCsDialog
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
         this.buttonConnectToDomain = new System.Windows.Forms.Button();
         this.textBoxCurrentDomain = new System.Windows.Forms.TextBox();
         this.labelDomain = new System.Windows.Forms.Label();
         this.groupBoxAvailableDCs = new System.Windows.Forms.GroupBox();
         this.checkBoxRetrieveExtendedInformation = new System.Windows.Forms.CheckBox();
         this.labelLoadingStatusAvailableDCs = new System.Windows.Forms.Label();
         this.buttonAdd = new System.Windows.Forms.Button();
         this.listViewAvailableDCs = new System.Windows.Forms.ListView();
         this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
         this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
         this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
         this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
         this.groupBoxManagedDCs = new System.Windows.Forms.GroupBox();
         this.labelLoadingStatusManagedDCs = new System.Windows.Forms.Label();
         this.buttonRemove = new System.Windows.Forms.Button();
         this.listViewManagedDCs = new System.Windows.Forms.ListView();
         this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
         this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
         this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
         this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
         this.buttonOK = new System.Windows.Forms.Button();
         this.buttonCancel = new System.Windows.Forms.Button();
         this.bwChangeDomain = new System.ComponentModel.BackgroundWorker();
         this.groupBoxAvailableDCs.SuspendLayout();
         this.groupBoxManagedDCs.SuspendLayout();
         this.SuspendLayout();
         // 
         // buttonConnectToDomain
         // 
         this.buttonConnectToDomain.Location = new System.Drawing.Point(520, 25);
         this.buttonConnectToDomain.Name = "buttonConnectToDomain";
         this.buttonConnectToDomain.Size = new System.Drawing.Size(133, 23);
         this.buttonConnectToDomain.TabIndex = 1;
         this.buttonConnectToDomain.Text = "Connect to Domain...";
         this.buttonConnectToDomain.UseVisualStyleBackColor = true;
         this.buttonConnectToDomain.Click += new System.EventHandler(this.buttonConnectToDomain_Click);
         // 
         // textBoxCurrentDomain
         // 
         this.textBoxCurrentDomain.Location = new System.Drawing.Point(73, 26);
         this.textBoxCurrentDomain.Name = "textBoxCurrentDomain";
         this.textBoxCurrentDomain.Size = new System.Drawing.Size(441, 20);
         this.textBoxCurrentDomain.TabIndex = 4;
         this.textBoxCurrentDomain.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxCurrentDomain_KeyPress);
         // 
         // labelDomain
         // 
         this.labelDomain.AutoSize = true;
         this.labelDomain.Location = new System.Drawing.Point(21, 30);
         this.labelDomain.Name = "labelDomain";
         this.labelDomain.Size = new System.Drawing.Size(46, 13);
         this.labelDomain.TabIndex = 5;
         this.labelDomain.Text = "Domain:";
         // 
         // groupBoxAvailableDCs
         // 
         this.groupBoxAvailableDCs.Controls.Add(this.checkBoxRetrieveExtendedInformation);
         this.groupBoxAvailableDCs.Controls.Add(this.labelLoadingStatusAvailableDCs);
         this.groupBoxAvailableDCs.Controls.Add(this.buttonAdd);
         this.groupBoxAvailableDCs.Controls.Add(this.listViewAvailableDCs);
         this.groupBoxAvailableDCs.Location = new System.Drawing.Point(21, 69);
         this.groupBoxAvailableDCs.Name = "groupBoxAvailableDCs";
         this.groupBoxAvailableDCs.Size = new System.Drawing.Size(632, 216);
         this.groupBoxAvailableDCs.TabIndex = 6;
         this.groupBoxAvailableDCs.TabStop = false;
         this.groupBoxAvailableDCs.Text = "Please choose a domain controller to manage from the list below";
         // 
         // checkBoxRetrieveExtendedInformation
         // 
         this.checkBoxRetrieveExtendedInformation.AutoSize = true;
         this.checkBoxRetrieveExtendedInformation.Location = new System.Drawing.Point(378, 193);
         this.checkBoxRetrieveExtendedInformation.Name = "checkBoxRetrieveExtendedInformation";
         this.checkBoxRetrieveExtendedInformation.Size = new System.Drawing.Size(167, 17);
         this.checkBoxRetrieveExtendedInformation.TabIndex = 13;
         this.checkBoxRetrieveExtendedInformation.Text = "Retrieve extended information";
         this.checkBoxRetrieveExtendedInformation.UseVisualStyleBackColor = true;
         this.checkBoxRetrieveExtendedInformation.CheckedChanged += new System.EventHandler(this.checkBoxRetrieveExtendedInformation_CheckedChanged);
         // 
         // labelLoadingStatusAvailableDCs
         // 
         this.labelLoadingStatusAvailableDCs.AutoSize = true;
         this.labelLoadingStatusAvailableDCs.ForeColor = System.Drawing.SystemColors.ControlDark;
         this.labelLoadingStatusAvailableDCs.Location = new System.Drawing.Point(18, 193);
         this.labelLoadingStatusAvailableDCs.Name = "labelLoadingStatusAvailableDCs";
         this.labelLoadingStatusAvailableDCs.Size = new System.Drawing.Size(54, 13);
         this.labelLoadingStatusAvailableDCs.TabIndex = 12;
         this.labelLoadingStatusAvailableDCs.Text = "Loading...";
         this.labelLoadingStatusAvailableDCs.Visible = false;
         // 
         // buttonAdd
         // 
         this.buttonAdd.Location = new System.Drawing.Point(559, 36);
         this.buttonAdd.Name = "buttonAdd";
         this.buttonAdd.Size = new System.Drawing.Size(60, 23);
         this.buttonAdd.TabIndex = 11;
         this.buttonAdd.Text = "Add";
         this.buttonAdd.UseVisualStyleBackColor = true;
         this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
         // 
         // listViewAvailableDCs
         // 
         this.listViewAvailableDCs.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
         this.listViewAvailableDCs.Location = new System.Drawing.Point(19, 36);
         this.listViewAvailableDCs.Name = "listViewAvailableDCs";
         this.listViewAvailableDCs.Size = new System.Drawing.Size(526, 150);
         this.listViewAvailableDCs.TabIndex = 3;
         this.listViewAvailableDCs.UseCompatibleStateImageBehavior = false;
         this.listViewAvailableDCs.View = System.Windows.Forms.View.Details;
         this.listViewAvailableDCs.DoubleClick += new System.EventHandler(this.listViewAvailableDCs_DoubleClick);
         // 
         // columnHeader1
         // 
         this.columnHeader1.Text = "Domain Controller (DNS Host Name)";
         this.columnHeader1.Width = 195;
         // 
         // columnHeader2
         // 
         this.columnHeader2.Text = "IP Address";
         this.columnHeader2.Width = 82;
         // 
         // columnHeader3
         // 
         this.columnHeader3.Text = "Domain";
         this.columnHeader3.Width = 153;
         // 
         // columnHeader4
         // 
         this.columnHeader4.Text = "Site";
         this.columnHeader4.Width = 136;
         // 
         // groupBoxManagedDCs
         // 
         this.groupBoxManagedDCs.Controls.Add(this.labelLoadingStatusManagedDCs);
         this.groupBoxManagedDCs.Controls.Add(this.buttonRemove);
         this.groupBoxManagedDCs.Controls.Add(this.listViewManagedDCs);
         this.groupBoxManagedDCs.Location = new System.Drawing.Point(21, 291);
         this.groupBoxManagedDCs.Name = "groupBoxManagedDCs";
         this.groupBoxManagedDCs.Size = new System.Drawing.Size(632, 216);
         this.groupBoxManagedDCs.TabIndex = 7;
         this.groupBoxManagedDCs.TabStop = false;
         this.groupBoxManagedDCs.Text = "List of currently managed domain controllers";
         // 
         // labelLoadingStatusManagedDCs
         // 
         this.labelLoadingStatusManagedDCs.AutoSize = true;
         this.labelLoadingStatusManagedDCs.ForeColor = System.Drawing.SystemColors.ControlDark;
         this.labelLoadingStatusManagedDCs.Location = new System.Drawing.Point(18, 193);
         this.labelLoadingStatusManagedDCs.Name = "labelLoadingStatusManagedDCs";
         this.labelLoadingStatusManagedDCs.Size = new System.Drawing.Size(54, 13);
         this.labelLoadingStatusManagedDCs.TabIndex = 13;
         this.labelLoadingStatusManagedDCs.Text = "Loading...";
         this.labelLoadingStatusManagedDCs.Visible = false;
         // 
         // buttonRemove
         // 
         this.buttonRemove.Location = new System.Drawing.Point(559, 36);
         this.buttonRemove.Name = "buttonRemove";
         this.buttonRemove.Size = new System.Drawing.Size(60, 23);
         this.buttonRemove.TabIndex = 12;
         this.buttonRemove.Text = "Remove";
         this.buttonRemove.UseVisualStyleBackColor = true;
         this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
         // 
         // listViewManagedDCs
         // 
         this.listViewManagedDCs.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8});
         this.listViewManagedDCs.Location = new System.Drawing.Point(19, 36);
         this.listViewManagedDCs.Name = "listViewManagedDCs";
         this.listViewManagedDCs.Size = new System.Drawing.Size(526, 150);
         this.listViewManagedDCs.TabIndex = 3;
         this.listViewManagedDCs.UseCompatibleStateImageBehavior = false;
         this.listViewManagedDCs.View = System.Windows.Forms.View.Details;
         // 
         // columnHeader5
         // 
         this.columnHeader5.Text = "Domain Controller (DNS Host Name)";
         this.columnHeader5.Width = 195;
         // 
         // columnHeader6
         // 
         this.columnHeader6.Text = "IP Address";
         this.columnHeader6.Width = 82;
         // 
         // columnHeader7
         // 
         this.columnHeader7.Text = "Domain";
         this.columnHeader7.Width = 153;
         // 
         // columnHeader8
         // 
         this.columnHeader8.Text = "Site";
         this.columnHeader8.Width = 136;
         // 
         // buttonOK
         // 
         this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
         this.buttonOK.Location = new System.Drawing.Point(494, 520);
         this.buttonOK.Name = "buttonOK";
         this.buttonOK.Size = new System.Drawing.Size(75, 23);
         this.buttonOK.TabIndex = 8;
         this.buttonOK.Text = "OK";
         this.buttonOK.UseVisualStyleBackColor = true;
         this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
         // 
         // buttonCancel
         // 
         this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.buttonCancel.Location = new System.Drawing.Point(578, 520);
         this.buttonCancel.Name = "buttonCancel";
         this.buttonCancel.Size = new System.Drawing.Size(75, 23);
         this.buttonCancel.TabIndex = 9;
         this.buttonCancel.Text = "Cancel";
         this.buttonCancel.UseVisualStyleBackColor = true;
         this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
         // 
         // bwChangeDomain
         // 
         this.bwChangeDomain.WorkerReportsProgress = true;
         this.bwChangeDomain.WorkerSupportsCancellation = true;
         this.bwChangeDomain.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwChangeDomain_DoWork);
         this.bwChangeDomain.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwChangeDomain_RunWorkerCompleted);
         this.bwChangeDomain.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bwChangeDomain_ProgressChanged);
         // 
         // ManageDCsDialog
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.CancelButton = this.buttonCancel;
         this.ClientSize = new System.Drawing.Size(665, 555);
         this.Controls.Add(this.buttonCancel);
         this.Controls.Add(this.buttonOK);
         this.Controls.Add(this.groupBoxManagedDCs);
         this.Controls.Add(this.groupBoxAvailableDCs);
         this.Controls.Add(this.labelDomain);
         this.Controls.Add(this.textBoxCurrentDomain);
         this.Controls.Add(this.buttonConnectToDomain);
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
         this.Name = "ManageDCsDialog";
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
         this.Text = "Manage Domain Controllers";
         this.Load += new System.EventHandler(this.ManageDCsDialog_Load);
         this.groupBoxAvailableDCs.ResumeLayout(false);
         this.groupBoxAvailableDCs.PerformLayout();
         this.groupBoxManagedDCs.ResumeLayout(false);
         this.groupBoxManagedDCs.PerformLayout();
         this.ResumeLayout(false);
         this.PerformLayout();
      }

      #endregion

      private System.Windows.Forms.Button buttonConnectToDomain;
      private System.Windows.Forms.TextBox textBoxCurrentDomain;
      private System.Windows.Forms.Label labelDomain;
      private System.Windows.Forms.GroupBox groupBoxAvailableDCs;
      private System.Windows.Forms.ListView listViewAvailableDCs;
      private System.Windows.Forms.ColumnHeader columnHeader1;
      private System.Windows.Forms.ColumnHeader columnHeader2;
      private System.Windows.Forms.ColumnHeader columnHeader3;
      private System.Windows.Forms.ColumnHeader columnHeader4;
      private System.Windows.Forms.GroupBox groupBoxManagedDCs;
      private System.Windows.Forms.ListView listViewManagedDCs;
      private System.Windows.Forms.ColumnHeader columnHeader5;
      private System.Windows.Forms.ColumnHeader columnHeader6;
      private System.Windows.Forms.ColumnHeader columnHeader7;
      private System.Windows.Forms.ColumnHeader columnHeader8;
      private System.Windows.Forms.Button buttonOK;
      private System.Windows.Forms.Button buttonCancel;
      private System.Windows.Forms.Button buttonAdd;
      private System.Windows.Forms.Button buttonRemove;
      private System.Windows.Forms.Label labelLoadingStatusManagedDCs;
      private System.Windows.Forms.Label labelLoadingStatusAvailableDCs;
      private System.ComponentModel.BackgroundWorker bwChangeDomain;
      private System.Windows.Forms.CheckBox checkBoxRetrieveExtendedInformation;
   }
}
