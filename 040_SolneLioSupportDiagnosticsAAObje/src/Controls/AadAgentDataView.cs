/*
 * Shows audit agent diagnostics for a set of computers: a list on the left holds one entry per
 * computer, and the tabs on the right show the selected computer's properties, operating system,
 * domain controller, collected errors, log texts and agent files. When the base class reports new
 * data, OnDataChanged rebuilds the list and selects the first entry. The list's selection handler
 * then records that computer in _ActiveComputer and fills each pane. The three Load helpers read
 * _ActiveComputer, so they must run after the handler has set it. Picking a file in the tree shows
 * its description in the file property grid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using SolneLio.Support.Diagnostics.Common;
using SolneLio.Support.Diagnostics.Common.DataViews;

namespace SolneLio.Support.Diagnostics.AA.ObjectModel.Controls
{
    /// <summary>
    /// Data view showing the collected audit agent data per computer.
    /// </summary>
    public partial class AadAgentDataView : SldDataViewBase
    {
        /// <summary>
        /// Computer behind the current list selection; set by the selection handler and read by
        /// every Load helper.
        /// </summary>
        private AadComputer _ActiveComputer;

        /// <summary>
        /// The designer layout also wires the list selection and tree selection handlers.
        /// </summary>
        public AadAgentDataView()
            : base()
        {
            this.InitializeComponent();
        }
        
        /// <summary>
        /// Expects Data to be a non-null List&lt;AadComputer&gt;; another type fails the cast and
        /// null fails the loop.
        /// </summary>
        protected override void OnDataChanged(EventArgs e)
        {

            base.OnDataChanged(e);

            // The SLD Diagnostics Client always passes the Data in a List of Computer Data items
            List<AadComputer> data = (List<AadComputer>)this.Data;
            // Clearing first keeps a new data set from being appended to the entries of the
            // previous one.
            this._ListView.Items.Clear();

            // Add Data to ListView Items from the Data Source, labelled with the Computer Name
            foreach (AadComputer cmpData in data)
            {
                // The item carries its AadComputer so the selection handler can get it back
                // without a lookup by name.
                AadComputerListViewItem item = new AadComputerListViewItem(cmpData.ComputerName, cmpData);

                this._ListView.Items.Add(item);
            }

            // Select the first Computer if there is one
            if (this._ListView.Items.Count > 0)
            {
                // Selecting the first item raises SelectedIndexChanged, so the detail panes are
                // filled without a click; with an empty list they keep what they last showed.
                this._ListView.Items[0].Selected = true;
            }
    
        }

        private void OnListViewSelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the selection in a ListView first deselects the old item, which raises this
            // event with nothing selected; that pass is skipped and the work happens on the next
            // one.
            if(this._ListView.SelectedItems.Count == 0)
            {
                return;
            }

            // The error box must be emptied because LoadDiagErrors appends to it rather than
            // replacing its text.
            this._TextBoxDiagErrors.Clear();
            this._TextBoxAAAInstallLog.Clear();
            this._TextBoxAAINIFile.Clear();
            this._TextBoxAgentLogFile.Clear();
            this._TextBoxMSXML6InstallLog.Clear();


            // Every item was added as an AadComputerListViewItem in OnDataChanged, so this cast
            // holds for items from there.
            AadComputerListViewItem item = (AadComputerListViewItem)this._ListView.SelectedItems[0];

            // Must be set before the Load helpers below, which all read it.
            this._ActiveComputer = item.Computer;

            this._PropertyGridComputer.SelectedObject = this._ActiveComputer;
            this._PropertyGridAgent.SelectedObject = this._ActiveComputer.AuditAgent;
            this._TextBoxAAINIFile.Text = this._ActiveComputer.AuditAgent.INIConfigFileRaw;
            this._PropertyGridOS.SelectedObject = this._ActiveComputer.OSVersion;

            // AuditAgent, used above, and DomainController, used here, must both be non-null,
            // since their members are read directly.
            this._PropertyGridDC.SelectedObject = this._ActiveComputer.DomainController;
            this._PropertyGridDCOS.SelectedObject = this._ActiveComputer.DomainController.OSVersion;

            this.LoadDiagErrors();
            this.LoadLogFiles();
            this.LoadFileTree();

        }

        /// <summary>
        /// Lists each collected error followed by a blank line, or a fixed message when there are
        /// none; Errors must not be null.
        /// </summary>
        private void LoadDiagErrors()
        {
            if(this._ActiveComputer.Errors.Length > 0)
            {
                foreach(string err in this._ActiveComputer.Errors)
                {
                    // Assigning SelectedText inserts at the caret, which Clear left at the start
                    // and each insert moves past the new text, so errors come out in order: errors
                    // "A" and "B" give "A\n\nB\n\n".
                    this._TextBoxDiagErrors.SelectedText = err;
                    this._TextBoxDiagErrors.SelectedText = "\n\n";
                }
            }
            else
            {
                this._TextBoxDiagErrors.Text = "No errors found.";
            }
            
        }
    
        /// <summary>
        /// Each of the four log boxes gets its raw text, or "Log file not found." when that text is
        /// null or empty, so earlier contents are always replaced.
        /// </summary>
        private void LoadLogFiles()
        {
            if (!String.IsNullOrEmpty(this._ActiveComputer.AuditAgent.AuditAgentLogFileRaw))
            {
                this._TextBoxAgentLogFile.Text = this._ActiveComputer.AuditAgent.AuditAgentLogFileRaw;
            }
            else
            {
                this._TextBoxAgentLogFile.Text = "Log file not found.";

            }

            if (!String.IsNullOrEmpty(this._ActiveComputer.AuditAgent.AdvancedAuditInstallLogFileRaw))
            {
                this._TextBoxAAAInstallLog.Text = this._ActiveComputer.AuditAgent.AdvancedAuditInstallLogFileRaw;
            }
            else
            {
                this._TextBoxAAAInstallLog.Text = "Log file not found.";
            }

            if (!String.IsNullOrEmpty(this._ActiveComputer.AuditAgent.MsXmlInstallLogFileRaw))
            {
                this._TextBoxMSXML6InstallLog.Text = this._ActiveComputer.AuditAgent.MsXmlInstallLogFileRaw;
            }
            else
            {
                this._TextBoxMSXML6InstallLog.Text = "Log file not found.";
            }

            if (!String.IsNullOrEmpty(this._ActiveComputer.AuditAgent.AdvancedAuditAgentLogFileRaw))
            {
                this._TextBoxAdvancedAgentLog.Text = this._ActiveComputer.AuditAgent.AdvancedAuditAgentLogFileRaw;
            }
            else
            {
                this._TextBoxAdvancedAgentLog.Text = "Log file not found.";
            }
        }

        /// <summary>
        /// Groups the agent files by extension under six fixed folder nodes, one per suffix; names
        /// with any other suffix are left out.
        /// </summary>
        private void LoadFileTree()
        {
            // Removes the previous computer's nodes before the new ones are built.
            this._TreeViewAgentFiles.Nodes.Clear();

            // Group nodes use image 1, the folder icon in the designer's image list, and keep a
            // null Tag so selecting them shows no file data.
            TreeNode exeNode = new TreeNode(".Exe");
            exeNode.SelectedImageIndex = 1;
            exeNode.ImageIndex = 1;

            TreeNode dllNode = new TreeNode(".Dll");
            dllNode.SelectedImageIndex = 1;
            dllNode.ImageIndex = 1;

            TreeNode iniNode = new TreeNode(".Ini");
            iniNode.SelectedImageIndex = 1;
            iniNode.ImageIndex = 1;

            TreeNode logNode = new TreeNode(".log");
            logNode.SelectedImageIndex = 1;
            logNode.ImageIndex = 1;

            TreeNode xmlNode = new TreeNode(".xml");
            xmlNode.SelectedImageIndex = 1;
            xmlNode.ImageIndex = 1;

            TreeNode nptNode = new TreeNode(".nptlog");
            nptNode.SelectedImageIndex = 1;
            nptNode.ImageIndex = 1;

            // With a null file list the tree stays empty, with no group nodes at all; with an
            // empty list the six groups appear without children.
            if (this._ActiveComputer.AuditAgent.AuditAgentFiles != null)
            {

                foreach (SldFileDescription fileDescription in this._ActiveComputer.AuditAgent.AuditAgentFiles)
                {
                    // Matching is case-insensitive, so "AGENT.EXE" lands under ".Exe"; no name can
                    // end in two of these suffixes, so each file lands in at most one group.
                    if (fileDescription.FileName.EndsWith(".exe", StringComparison.OrdinalIgnoreCase))
                    {                    
                        TreeNode node = new TreeNode(fileDescription.FileName);
                        node.ImageIndex = 2;
                        node.SelectedImageIndex = 2;
                        // The Tag carries the file description for OnTreeViewAgentFilesAfterSelect
                        // to show.
                        node.Tag = fileDescription;

                        exeNode.Nodes.Add(node);
                    }
                    if (fileDescription.FileName.EndsWith(".dll", StringComparison.OrdinalIgnoreCase))
                    {
                        TreeNode node = new TreeNode(fileDescription.FileName);
                        node.ImageIndex = 2;
                        node.SelectedImageIndex = 2;
                        node.Tag = fileDescription;

                        dllNode.Nodes.Add(node);
                    }
                    if (fileDescription.FileName.EndsWith(".ini", StringComparison.OrdinalIgnoreCase))
                    {
                        TreeNode node = new TreeNode(fileDescription.FileName);
                        node.ImageIndex = 2;
                        node.SelectedImageIndex = 2;
                        node.Tag = fileDescription;

                        iniNode.Nodes.Add(node);
                    }
                    if (fileDescription.FileName.EndsWith(".log", StringComparison.OrdinalIgnoreCase))
                    {
                        TreeNode node = new TreeNode(fileDescription.FileName);
                        node.ImageIndex = 2;
                        node.SelectedImageIndex = 2;
                        node.Tag = fileDescription;

                        logNode.Nodes.Add(node);
                    }
                    if (fileDescription.FileName.EndsWith(".xml", StringComparison.OrdinalIgnoreCase))
                    {
                        TreeNode node = new TreeNode(fileDescription.FileName);
                        node.ImageIndex = 2;
                        node.SelectedImageIndex = 2;
                        node.Tag = fileDescription;

                        xmlNode.Nodes.Add(node);
                    }
                    if (fileDescription.FileName.EndsWith(".nptlog", StringComparison.OrdinalIgnoreCase))
                    {
                        TreeNode node = new TreeNode(fileDescription.FileName);
                        node.ImageIndex = 2;
                        node.SelectedImageIndex = 2;
                        node.Tag = fileDescription;

                        nptNode.Nodes.Add(node);
                    }

                }

                // The order of these adds is the display order of the groups.
                this._TreeViewAgentFiles.Nodes.Add(exeNode);
                this._TreeViewAgentFiles.Nodes.Add(dllNode);
                this._TreeViewAgentFiles.Nodes.Add(iniNode);
                this._TreeViewAgentFiles.Nodes.Add(logNode);
                this._TreeViewAgentFiles.Nodes.Add(xmlNode);
                this._TreeViewAgentFiles.Nodes.Add(nptNode);

                this._TreeViewAgentFiles.ExpandAll();


            }

        }

        /// <summary>
        /// Only file nodes have a Tag; selecting a group node leaves the grid showing the
        /// previously selected file.
        /// </summary>
        private void OnTreeViewAgentFilesAfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Tag != null)
            {
                this._PropertyGridFileInfo.SelectedObject = e.Node.Tag;
            }
        }


    }
}
