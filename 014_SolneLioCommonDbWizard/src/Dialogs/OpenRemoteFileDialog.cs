using System;
using System.Management;
using System.Windows.Forms;
using Microsoft.SqlServer.MessageBox;

namespace SolneLio.Common.DbWizard.Dialogs
{
    /// <summary>
    /// Folder browser for another machine: lists its local disks and their folders through WMI
    /// (root\cimv2 on SystemName). The folder may also be typed.
    /// </summary>
    public class OpenRemoteFileDialog : Form
    {
        private TreeView treeViewFolders;
        private TextBox textBoxPath;
        private Button buttonOK;
        private Button buttonCancel;
        private string _systemName = "";
        private ManagementScope _scope;

        public OpenRemoteFileDialog()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The machine whose folders are shown.
        /// </summary>
        public string SystemName
        {
            get { return _systemName; }
            set { _systemName = value; }
        }

        /// <summary>
        /// The chosen folder, e.g. "D:\Data".
        /// </summary>
        public string SelectedPath
        {
            get { return this.textBoxPath.Text.TrimEnd('\\'); }
        }

        private void InitializeComponent()
        {
            this.treeViewFolders = new System.Windows.Forms.TreeView();
            this.textBoxPath = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // treeViewFolders
            // 
            this.treeViewFolders.Location = new System.Drawing.Point(12, 12);
            this.treeViewFolders.Name = "treeViewFolders";
            this.treeViewFolders.Size = new System.Drawing.Size(348, 280);
            this.treeViewFolders.TabIndex = 0;
            this.treeViewFolders.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeViewFolders_BeforeExpand);
            this.treeViewFolders.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewFolders_AfterSelect);
            // 
            // textBoxPath
            // 
            this.textBoxPath.Location = new System.Drawing.Point(12, 300);
            this.textBoxPath.Name = "textBoxPath";
            this.textBoxPath.Size = new System.Drawing.Size(348, 20);
            this.textBoxPath.TabIndex = 1;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(204, 330);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "OK";
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(285, 330);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "Cancel";
            // 
            // OpenRemoteFileDialog
            // 
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(372, 365);
            this.Controls.Add(this.treeViewFolders);
            this.Controls.Add(this.textBoxPath);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OpenRemoteFileDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Browse For Folder";
            this.Load += new System.EventHandler(this.OpenRemoteFileDialog_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void OpenRemoteFileDialog_Load(object sender, EventArgs e)
        {
            this.Text = "Browse For Folder - " + _systemName;
            try
            {
                _scope = new ManagementScope(@"\\" + _systemName + @"\root\cimv2");
                _scope.Connect();

                // DriveType 3: local disks.
                foreach (ManagementObject disk in Query("SELECT Name FROM Win32_LogicalDisk WHERE DriveType = 3"))
                {
                    AddFolderNode(this.treeViewFolders.Nodes, (string)disk["Name"] + @"\");
                }
            }
            catch (Exception ex)
            {
                ExceptionMessageBox box = new ExceptionMessageBox(ex);
                box.Show(this);
            }
        }

        private ManagementObjectCollection Query(string wql)
        {
            ManagementObjectSearcher searcher = new ManagementObjectSearcher(_scope, new ObjectQuery(wql));
            return searcher.Get();
        }

        /// <summary>
        /// A folder node gets a placeholder child, so it can be expanded before its folders are read.
        /// </summary>
        private void AddFolderNode(TreeNodeCollection nodes, string path)
        {
            TreeNode node = nodes.Add(path.TrimEnd('\\').Substring(path.TrimEnd('\\').LastIndexOf('\\') + 1));
            node.Tag = path;
            node.Nodes.Add("");
        }

        private void treeViewFolders_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            if (e.Node.Nodes.Count != 1 || e.Node.Nodes[0].Tag != null)
                return;

            e.Node.Nodes.Clear();
            try
            {
                string path = ((string)e.Node.Tag).Replace(@"\", @"\\");
                foreach (ManagementObject folder in Query("ASSOCIATORS OF {Win32_Directory.Name='" + path + "'} WHERE AssocClass = Win32_Subdirectory ResultRole = PartComponent"))
                {
                    AddFolderNode(e.Node.Nodes, (string)folder["Name"]);
                }
            }
            catch (Exception ex)
            {
                ExceptionMessageBox box = new ExceptionMessageBox(ex);
                box.Show(this);
            }
        }

        private void treeViewFolders_AfterSelect(object sender, TreeViewEventArgs e)
        {
            this.textBoxPath.Text = (string)e.Node.Tag;
        }
    }
}
