namespace SolneLio.Support.Diagnostics.AA.ObjectModel.Controls
{
    partial class AadAgentDataView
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AadAgentDataView));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this._ListView = new System.Windows.Forms.ListView();
            this._ImageList = new System.Windows.Forms.ImageList(this.components);
            this._TabControlMain = new System.Windows.Forms.TabControl();
            this._TabPageComputer = new System.Windows.Forms.TabPage();
            this.splitContainer4 = new System.Windows.Forms.SplitContainer();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this._PropertyGridComputer = new System.Windows.Forms.PropertyGrid();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this._TextBoxDiagErrors = new System.Windows.Forms.RichTextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this._PropertyGridOS = new System.Windows.Forms.PropertyGrid();
            this._TabPageAgent = new System.Windows.Forms.TabPage();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this._PropertyGridAgent = new System.Windows.Forms.PropertyGrid();
            this._TabControlAgentDetails = new System.Windows.Forms.TabControl();
            this._TabPageAgentFiles = new System.Windows.Forms.TabPage();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this._TreeViewAgentFiles = new System.Windows.Forms.TreeView();
            this._PropertyGridFileInfo = new System.Windows.Forms.PropertyGrid();
            this._TabPageAAINI = new System.Windows.Forms.TabPage();
            this._TextBoxAAINIFile = new System.Windows.Forms.RichTextBox();
            this._TabPageLogFile = new System.Windows.Forms.TabPage();
            this._TextBoxAgentLogFile = new System.Windows.Forms.RichTextBox();
            this._TabPageAAAInstallLog = new System.Windows.Forms.TabPage();
            this._TextBoxAAAInstallLog = new System.Windows.Forms.RichTextBox();
            this._TabPageMSXML6InstallLog = new System.Windows.Forms.TabPage();
            this._TextBoxMSXML6InstallLog = new System.Windows.Forms.RichTextBox();
            this._TabPageDC = new System.Windows.Forms.TabPage();
            this.splitContainer5 = new System.Windows.Forms.SplitContainer();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this._PropertyGridDC = new System.Windows.Forms.PropertyGrid();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this._PropertyGridDCOS = new System.Windows.Forms.PropertyGrid();
            this._TabPageAdvancedAgentLog = new System.Windows.Forms.TabPage();
            this._TextBoxAdvancedAgentLog = new System.Windows.Forms.RichTextBox();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this._TabControlMain.SuspendLayout();
            this._TabPageComputer.SuspendLayout();
            this.splitContainer4.Panel1.SuspendLayout();
            this.splitContainer4.Panel2.SuspendLayout();
            this.splitContainer4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this._TabPageAgent.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this._TabControlAgentDetails.SuspendLayout();
            this._TabPageAgentFiles.SuspendLayout();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this._TabPageAAINI.SuspendLayout();
            this._TabPageLogFile.SuspendLayout();
            this._TabPageAAAInstallLog.SuspendLayout();
            this._TabPageMSXML6InstallLog.SuspendLayout();
            this._TabPageDC.SuspendLayout();
            this.splitContainer5.Panel1.SuspendLayout();
            this.splitContainer5.Panel2.SuspendLayout();
            this.splitContainer5.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this._TabPageAdvancedAgentLog.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this._ListView);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this._TabControlMain);
            this.splitContainer1.Size = new System.Drawing.Size(939, 414);
            this.splitContainer1.SplitterDistance = 155;
            this.splitContainer1.TabIndex = 0;
            // 
            // _ListView
            // 
            this._ListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ListView.FullRowSelect = true;
            this._ListView.Location = new System.Drawing.Point(0, 0);
            this._ListView.Name = "_ListView";
            this._ListView.Size = new System.Drawing.Size(155, 414);
            this._ListView.SmallImageList = this._ImageList;
            this._ListView.TabIndex = 0;
            this._ListView.UseCompatibleStateImageBehavior = false;
            this._ListView.View = System.Windows.Forms.View.List;
            this._ListView.SelectedIndexChanged += new System.EventHandler(this.OnListViewSelectedIndexChanged);
            // 
            // _ImageList
            // 
            this._ImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("_ImageList.ImageStream")));
            this._ImageList.TransparentColor = System.Drawing.Color.Transparent;
            this._ImageList.Images.SetKeyName(0, "server.png");
            this._ImageList.Images.SetKeyName(1, "folder_16x16.png");
            this._ImageList.Images.SetKeyName(2, "element_into_16x16.png");
            // 
            // _TabControlMain
            // 
            this._TabControlMain.Controls.Add(this._TabPageComputer);
            this._TabControlMain.Controls.Add(this._TabPageAgent);
            this._TabControlMain.Controls.Add(this._TabPageDC);
            this._TabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this._TabControlMain.Location = new System.Drawing.Point(0, 0);
            this._TabControlMain.Name = "_TabControlMain";
            this._TabControlMain.SelectedIndex = 0;
            this._TabControlMain.Size = new System.Drawing.Size(780, 414);
            this._TabControlMain.TabIndex = 1;
            // 
            // _TabPageComputer
            // 
            this._TabPageComputer.Controls.Add(this.splitContainer4);
            this._TabPageComputer.Location = new System.Drawing.Point(4, 22);
            this._TabPageComputer.Name = "_TabPageComputer";
            this._TabPageComputer.Padding = new System.Windows.Forms.Padding(3);
            this._TabPageComputer.Size = new System.Drawing.Size(772, 388);
            this._TabPageComputer.TabIndex = 0;
            this._TabPageComputer.Text = "Computer";
            this._TabPageComputer.UseVisualStyleBackColor = true;
            // 
            // splitContainer4
            // 
            this.splitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer4.Location = new System.Drawing.Point(3, 3);
            this.splitContainer4.Name = "splitContainer4";
            // 
            // splitContainer4.Panel1
            // 
            this.splitContainer4.Panel1.Controls.Add(this.groupBox1);
            this.splitContainer4.Panel1.Controls.Add(this.groupBox5);
            // 
            // splitContainer4.Panel2
            // 
            this.splitContainer4.Panel2.Controls.Add(this.groupBox2);
            this.splitContainer4.Size = new System.Drawing.Size(766, 382);
            this.splitContainer4.SplitterDistance = 400;
            this.splitContainer4.TabIndex = 2;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this._PropertyGridComputer);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(400, 255);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Agent Computer";
            // 
            // _PropertyGridComputer
            // 
            this._PropertyGridComputer.Dock = System.Windows.Forms.DockStyle.Fill;
            this._PropertyGridComputer.Location = new System.Drawing.Point(3, 16);
            this._PropertyGridComputer.Name = "_PropertyGridComputer";
            this._PropertyGridComputer.Size = new System.Drawing.Size(394, 236);
            this._PropertyGridComputer.TabIndex = 0;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this._TextBoxDiagErrors);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox5.Location = new System.Drawing.Point(0, 255);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(400, 127);
            this.groupBox5.TabIndex = 2;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Diagnostic Collection Errors";
            // 
            // _TextBoxDiagErrors
            // 
            this._TextBoxDiagErrors.Dock = System.Windows.Forms.DockStyle.Fill;
            this._TextBoxDiagErrors.Location = new System.Drawing.Point(3, 16);
            this._TextBoxDiagErrors.Name = "_TextBoxDiagErrors";
            this._TextBoxDiagErrors.Size = new System.Drawing.Size(394, 108);
            this._TextBoxDiagErrors.TabIndex = 1;
            this._TextBoxDiagErrors.Text = "";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this._PropertyGridOS);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(362, 382);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Operating System";
            // 
            // _PropertyGridOS
            // 
            this._PropertyGridOS.Dock = System.Windows.Forms.DockStyle.Fill;
            this._PropertyGridOS.Location = new System.Drawing.Point(3, 16);
            this._PropertyGridOS.Name = "_PropertyGridOS";
            this._PropertyGridOS.Size = new System.Drawing.Size(356, 363);
            this._PropertyGridOS.TabIndex = 0;
            // 
            // _TabPageAgent
            // 
            this._TabPageAgent.Controls.Add(this.splitContainer2);
            this._TabPageAgent.Location = new System.Drawing.Point(4, 22);
            this._TabPageAgent.Name = "_TabPageAgent";
            this._TabPageAgent.Padding = new System.Windows.Forms.Padding(3);
            this._TabPageAgent.Size = new System.Drawing.Size(772, 388);
            this._TabPageAgent.TabIndex = 1;
            this._TabPageAgent.Text = "Agent";
            this._TabPageAgent.UseVisualStyleBackColor = true;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(3, 3);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this._PropertyGridAgent);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this._TabControlAgentDetails);
            this.splitContainer2.Size = new System.Drawing.Size(766, 382);
            this.splitContainer2.SplitterDistance = 253;
            this.splitContainer2.TabIndex = 2;
            // 
            // _PropertyGridAgent
            // 
            this._PropertyGridAgent.Dock = System.Windows.Forms.DockStyle.Fill;
            this._PropertyGridAgent.Location = new System.Drawing.Point(0, 0);
            this._PropertyGridAgent.Name = "_PropertyGridAgent";
            this._PropertyGridAgent.Size = new System.Drawing.Size(253, 382);
            this._PropertyGridAgent.TabIndex = 0;
            // 
            // _TabControlAgentDetails
            // 
            this._TabControlAgentDetails.Controls.Add(this._TabPageAgentFiles);
            this._TabControlAgentDetails.Controls.Add(this._TabPageAAINI);
            this._TabControlAgentDetails.Controls.Add(this._TabPageLogFile);
            this._TabControlAgentDetails.Controls.Add(this._TabPageAdvancedAgentLog);
            this._TabControlAgentDetails.Controls.Add(this._TabPageAAAInstallLog);
            this._TabControlAgentDetails.Controls.Add(this._TabPageMSXML6InstallLog);
            this._TabControlAgentDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this._TabControlAgentDetails.Location = new System.Drawing.Point(0, 0);
            this._TabControlAgentDetails.Name = "_TabControlAgentDetails";
            this._TabControlAgentDetails.SelectedIndex = 0;
            this._TabControlAgentDetails.Size = new System.Drawing.Size(509, 382);
            this._TabControlAgentDetails.TabIndex = 1;
            // 
            // _TabPageAgentFiles
            // 
            this._TabPageAgentFiles.Controls.Add(this.splitContainer3);
            this._TabPageAgentFiles.Location = new System.Drawing.Point(4, 22);
            this._TabPageAgentFiles.Name = "_TabPageAgentFiles";
            this._TabPageAgentFiles.Padding = new System.Windows.Forms.Padding(3);
            this._TabPageAgentFiles.Size = new System.Drawing.Size(501, 356);
            this._TabPageAgentFiles.TabIndex = 1;
            this._TabPageAgentFiles.Text = "Agent Files";
            this._TabPageAgentFiles.UseVisualStyleBackColor = true;
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.Location = new System.Drawing.Point(3, 3);
            this.splitContainer3.Name = "splitContainer3";
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this._TreeViewAgentFiles);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this._PropertyGridFileInfo);
            this.splitContainer3.Size = new System.Drawing.Size(495, 350);
            this.splitContainer3.SplitterDistance = 163;
            this.splitContainer3.TabIndex = 0;
            // 
            // _TreeViewAgentFiles
            // 
            this._TreeViewAgentFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this._TreeViewAgentFiles.ImageIndex = 0;
            this._TreeViewAgentFiles.ImageList = this._ImageList;
            this._TreeViewAgentFiles.Location = new System.Drawing.Point(0, 0);
            this._TreeViewAgentFiles.Name = "_TreeViewAgentFiles";
            this._TreeViewAgentFiles.SelectedImageIndex = 0;
            this._TreeViewAgentFiles.Size = new System.Drawing.Size(163, 350);
            this._TreeViewAgentFiles.TabIndex = 0;
            this._TreeViewAgentFiles.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.OnTreeViewAgentFilesAfterSelect);
            // 
            // _PropertyGridFileInfo
            // 
            this._PropertyGridFileInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this._PropertyGridFileInfo.Location = new System.Drawing.Point(0, 0);
            this._PropertyGridFileInfo.Name = "_PropertyGridFileInfo";
            this._PropertyGridFileInfo.Size = new System.Drawing.Size(328, 350);
            this._PropertyGridFileInfo.TabIndex = 0;
            // 
            // _TabPageAAINI
            // 
            this._TabPageAAINI.Controls.Add(this._TextBoxAAINIFile);
            this._TabPageAAINI.Location = new System.Drawing.Point(4, 22);
            this._TabPageAAINI.Name = "_TabPageAAINI";
            this._TabPageAAINI.Padding = new System.Windows.Forms.Padding(3);
            this._TabPageAAINI.Size = new System.Drawing.Size(501, 356);
            this._TabPageAAINI.TabIndex = 0;
            this._TabPageAAINI.Text = "AA.ini File";
            this._TabPageAAINI.UseVisualStyleBackColor = true;
            // 
            // _TextBoxAAINIFile
            // 
            this._TextBoxAAINIFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this._TextBoxAAINIFile.Location = new System.Drawing.Point(3, 3);
            this._TextBoxAAINIFile.Name = "_TextBoxAAINIFile";
            this._TextBoxAAINIFile.Size = new System.Drawing.Size(495, 350);
            this._TextBoxAAINIFile.TabIndex = 0;
            this._TextBoxAAINIFile.Text = "";
            // 
            // _TabPageLogFile
            // 
            this._TabPageLogFile.Controls.Add(this._TextBoxAgentLogFile);
            this._TabPageLogFile.Location = new System.Drawing.Point(4, 22);
            this._TabPageLogFile.Name = "_TabPageLogFile";
            this._TabPageLogFile.Size = new System.Drawing.Size(501, 356);
            this._TabPageLogFile.TabIndex = 2;
            this._TabPageLogFile.Text = "Agent Log File";
            this._TabPageLogFile.UseVisualStyleBackColor = true;
            // 
            // _TextBoxAgentLogFile
            // 
            this._TextBoxAgentLogFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this._TextBoxAgentLogFile.Location = new System.Drawing.Point(0, 0);
            this._TextBoxAgentLogFile.Name = "_TextBoxAgentLogFile";
            this._TextBoxAgentLogFile.Size = new System.Drawing.Size(501, 356);
            this._TextBoxAgentLogFile.TabIndex = 1;
            this._TextBoxAgentLogFile.Text = "";
            // 
            // _TabPageAAAInstallLog
            // 
            this._TabPageAAAInstallLog.Controls.Add(this._TextBoxAAAInstallLog);
            this._TabPageAAAInstallLog.Location = new System.Drawing.Point(4, 22);
            this._TabPageAAAInstallLog.Name = "_TabPageAAAInstallLog";
            this._TabPageAAAInstallLog.Size = new System.Drawing.Size(501, 356);
            this._TabPageAAAInstallLog.TabIndex = 3;
            this._TabPageAAAInstallLog.Text = "Advanced Audit Agent Install Log";
            this._TabPageAAAInstallLog.UseVisualStyleBackColor = true;
            // 
            // _TextBoxAAAInstallLog
            // 
            this._TextBoxAAAInstallLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this._TextBoxAAAInstallLog.Location = new System.Drawing.Point(0, 0);
            this._TextBoxAAAInstallLog.Name = "_TextBoxAAAInstallLog";
            this._TextBoxAAAInstallLog.Size = new System.Drawing.Size(501, 356);
            this._TextBoxAAAInstallLog.TabIndex = 2;
            this._TextBoxAAAInstallLog.Text = "";
            // 
            // _TabPageMSXML6InstallLog
            // 
            this._TabPageMSXML6InstallLog.Controls.Add(this._TextBoxMSXML6InstallLog);
            this._TabPageMSXML6InstallLog.Location = new System.Drawing.Point(4, 22);
            this._TabPageMSXML6InstallLog.Name = "_TabPageMSXML6InstallLog";
            this._TabPageMSXML6InstallLog.Size = new System.Drawing.Size(501, 356);
            this._TabPageMSXML6InstallLog.TabIndex = 4;
            this._TabPageMSXML6InstallLog.Text = "MSXML 6 Install Log";
            this._TabPageMSXML6InstallLog.UseVisualStyleBackColor = true;
            // 
            // _TextBoxMSXML6InstallLog
            // 
            this._TextBoxMSXML6InstallLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this._TextBoxMSXML6InstallLog.Location = new System.Drawing.Point(0, 0);
            this._TextBoxMSXML6InstallLog.Name = "_TextBoxMSXML6InstallLog";
            this._TextBoxMSXML6InstallLog.Size = new System.Drawing.Size(501, 356);
            this._TextBoxMSXML6InstallLog.TabIndex = 3;
            this._TextBoxMSXML6InstallLog.Text = "";
            // 
            // _TabPageDC
            // 
            this._TabPageDC.Controls.Add(this.splitContainer5);
            this._TabPageDC.Location = new System.Drawing.Point(4, 22);
            this._TabPageDC.Name = "_TabPageDC";
            this._TabPageDC.Size = new System.Drawing.Size(775, 467);
            this._TabPageDC.TabIndex = 2;
            this._TabPageDC.Text = "Domain Controller";
            this._TabPageDC.UseVisualStyleBackColor = true;
            // 
            // splitContainer5
            // 
            this.splitContainer5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer5.Location = new System.Drawing.Point(0, 0);
            this.splitContainer5.Name = "splitContainer5";
            // 
            // splitContainer5.Panel1
            // 
            this.splitContainer5.Panel1.Controls.Add(this.groupBox3);
            // 
            // splitContainer5.Panel2
            // 
            this.splitContainer5.Panel2.Controls.Add(this.groupBox4);
            this.splitContainer5.Size = new System.Drawing.Size(775, 467);
            this.splitContainer5.SplitterDistance = 373;
            this.splitContainer5.TabIndex = 4;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this._PropertyGridDC);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(0, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(373, 467);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Domain Controller";
            // 
            // _PropertyGridDC
            // 
            this._PropertyGridDC.Dock = System.Windows.Forms.DockStyle.Fill;
            this._PropertyGridDC.Location = new System.Drawing.Point(3, 16);
            this._PropertyGridDC.Name = "_PropertyGridDC";
            this._PropertyGridDC.Size = new System.Drawing.Size(367, 448);
            this._PropertyGridDC.TabIndex = 0;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this._PropertyGridDCOS);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox4.Location = new System.Drawing.Point(0, 0);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(398, 467);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Operating System";
            // 
            // _PropertyGridDCOS
            // 
            this._PropertyGridDCOS.Dock = System.Windows.Forms.DockStyle.Fill;
            this._PropertyGridDCOS.Location = new System.Drawing.Point(3, 16);
            this._PropertyGridDCOS.Name = "_PropertyGridDCOS";
            this._PropertyGridDCOS.Size = new System.Drawing.Size(392, 448);
            this._PropertyGridDCOS.TabIndex = 0;
            // 
            // _TabPageAdvancedAgentLog
            // 
            this._TabPageAdvancedAgentLog.Controls.Add(this._TextBoxAdvancedAgentLog);
            this._TabPageAdvancedAgentLog.Location = new System.Drawing.Point(4, 22);
            this._TabPageAdvancedAgentLog.Name = "_TabPageAdvancedAgentLog";
            this._TabPageAdvancedAgentLog.Size = new System.Drawing.Size(501, 356);
            this._TabPageAdvancedAgentLog.TabIndex = 5;
            this._TabPageAdvancedAgentLog.Text = "Advanced Agent Log";
            this._TabPageAdvancedAgentLog.UseVisualStyleBackColor = true;
            // 
            // _TextBoxAdvancedAgentLog
            // 
            this._TextBoxAdvancedAgentLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this._TextBoxAdvancedAgentLog.Location = new System.Drawing.Point(0, 0);
            this._TextBoxAdvancedAgentLog.Name = "_TextBoxAdvancedAgentLog";
            this._TextBoxAdvancedAgentLog.Size = new System.Drawing.Size(501, 356);
            this._TextBoxAdvancedAgentLog.TabIndex = 2;
            this._TextBoxAdvancedAgentLog.Text = "";
            // 
            // AadAgentDataView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "AadAgentDataView";
            this.Size = new System.Drawing.Size(939, 414);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this._TabControlMain.ResumeLayout(false);
            this._TabPageComputer.ResumeLayout(false);
            this.splitContainer4.Panel1.ResumeLayout(false);
            this.splitContainer4.Panel2.ResumeLayout(false);
            this.splitContainer4.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this._TabPageAgent.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this._TabControlAgentDetails.ResumeLayout(false);
            this._TabPageAgentFiles.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.ResumeLayout(false);
            this._TabPageAAINI.ResumeLayout(false);
            this._TabPageLogFile.ResumeLayout(false);
            this._TabPageAAAInstallLog.ResumeLayout(false);
            this._TabPageMSXML6InstallLog.ResumeLayout(false);
            this._TabPageDC.ResumeLayout(false);
            this.splitContainer5.Panel1.ResumeLayout(false);
            this.splitContainer5.Panel2.ResumeLayout(false);
            this.splitContainer5.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this._TabPageAdvancedAgentLog.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ListView _ListView;
        private System.Windows.Forms.ImageList _ImageList;
        private System.Windows.Forms.TabControl _TabControlMain;
        private System.Windows.Forms.TabPage _TabPageComputer;
        private System.Windows.Forms.TabPage _TabPageAgent;
        private System.Windows.Forms.PropertyGrid _PropertyGridAgent;
        private System.Windows.Forms.TabControl _TabControlAgentDetails;
        private System.Windows.Forms.TabPage _TabPageAAINI;
        private System.Windows.Forms.TabPage _TabPageAgentFiles;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.TreeView _TreeViewAgentFiles;
        private System.Windows.Forms.PropertyGrid _PropertyGridFileInfo;
        private System.Windows.Forms.RichTextBox _TextBoxAAINIFile;
        private System.Windows.Forms.TabPage _TabPageLogFile;
        private System.Windows.Forms.RichTextBox _TextBoxAgentLogFile;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.PropertyGrid _PropertyGridOS;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.PropertyGrid _PropertyGridComputer;
        private System.Windows.Forms.SplitContainer splitContainer4;
        private System.Windows.Forms.TabPage _TabPageAAAInstallLog;
        private System.Windows.Forms.RichTextBox _TextBoxAAAInstallLog;
        private System.Windows.Forms.TabPage _TabPageMSXML6InstallLog;
        private System.Windows.Forms.RichTextBox _TextBoxMSXML6InstallLog;
        private System.Windows.Forms.TabPage _TabPageDC;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.PropertyGrid _PropertyGridDC;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.PropertyGrid _PropertyGridDCOS;
        private System.Windows.Forms.SplitContainer splitContainer5;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.RichTextBox _TextBoxDiagErrors;
        private System.Windows.Forms.TabPage _TabPageAdvancedAgentLog;
        private System.Windows.Forms.RichTextBox _TextBoxAdvancedAgentLog;


    }
}
