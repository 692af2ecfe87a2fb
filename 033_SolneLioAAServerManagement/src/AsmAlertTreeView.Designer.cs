namespace SolneLio.AA.ServerManagement
{
    partial class AsmAlertTreeView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AsmAlertTreeView));
            this._ImageListTreeView = new System.Windows.Forms.ImageList(this.components);
            this._ContextMenuStripEditCondition = new System.Windows.Forms.ContextMenuStrip(this.components);
            this._ToolStripMenuItemEditGeneral = new SolneLio.AA.ServerManagement.AsmToolStripMenuItem(this.components);
            this._ContextMenuStripEmailAddresses = new System.Windows.Forms.ContextMenuStrip(this.components);
            this._ToolStripMenuItemEditEmailAddress = new SolneLio.AA.ServerManagement.AsmToolStripMenuItem(this.components);
            this._ContextMenuStripFilters = new System.Windows.Forms.ContextMenuStrip(this.components);
            this._ToolStripMenuItemEditFilters = new SolneLio.AA.ServerManagement.AsmToolStripMenuItem(this.components);
            this._ContextMenuStripEvents = new System.Windows.Forms.ContextMenuStrip(this.components);
            this._ToolStripMenuItemEditEvents = new SolneLio.AA.ServerManagement.AsmToolStripMenuItem(this.components);
            this._AsmShowAlertEditDialogAction = new SolneLio.AA.ServerManagement.AsmShowAlertEditDialogAction(this.components);
            this._ToolStripMenuItemDeleteAlert = new SolneLio.AA.ServerManagement.AsmToolStripMenuItem(this.components);
            this._AsmDeleteAlertConditionSetAction = new SolneLio.AA.ServerManagement.AsmDeleteAlertAction(this.components);
            this._ContextMenuStripEditCondition.SuspendLayout();
            this._ContextMenuStripEmailAddresses.SuspendLayout();
            this._ContextMenuStripFilters.SuspendLayout();
            this._ContextMenuStripEvents.SuspendLayout();
            this.SuspendLayout();
            // 
            // _ImageListTreeView
            // 
            this._ImageListTreeView.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("_ImageListTreeView.ImageStream")));
            this._ImageListTreeView.TransparentColor = System.Drawing.Color.Transparent;
            this._ImageListTreeView.Images.SetKeyName(0, "alert_condition_sets_16x16.png");
            this._ImageListTreeView.Images.SetKeyName(1, "condition_set_16x16.png");
            this._ImageListTreeView.Images.SetKeyName(2, "email_addresses_16x16.png");
            this._ImageListTreeView.Images.SetKeyName(3, "email_16x16.png");
            this._ImageListTreeView.Images.SetKeyName(4, "filter_conditions_16x16.png");
            this._ImageListTreeView.Images.SetKeyName(5, "filter.ico");
            this._ImageListTreeView.Images.SetKeyName(6, "message.png");
            this._ImageListTreeView.Images.SetKeyName(7, "messages.png");
            // 
            // _ContextMenuStripEditCondition
            // 
            this._ContextMenuStripEditCondition.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._ToolStripMenuItemEditGeneral,
            this._ToolStripMenuItemDeleteAlert});
            this._ContextMenuStripEditCondition.Name = "_ContextMenuStripEditCondition";
            this._ContextMenuStripEditCondition.Size = new System.Drawing.Size(108, 48);
            // 
            // _ToolStripMenuItemEditGeneral
            // 
            this._ToolStripMenuItemEditGeneral.Action = null;
            this._ToolStripMenuItemEditGeneral.Name = "_ToolStripMenuItemEditGeneral";
            this._ToolStripMenuItemEditGeneral.RunActionAsync = false;
            this._ToolStripMenuItemEditGeneral.Size = new System.Drawing.Size(107, 22);
            this._ToolStripMenuItemEditGeneral.Text = "Edit";
            // 
            // _ContextMenuStripEmailAddresses
            // 
            this._ContextMenuStripEmailAddresses.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._ToolStripMenuItemEditEmailAddress});
            this._ContextMenuStripEmailAddresses.Name = "_ContextMenuStripEmailAddresses";
            this._ContextMenuStripEmailAddresses.Size = new System.Drawing.Size(183, 26);
            // 
            // _ToolStripMenuItemEditEmailAddress
            // 
            this._ToolStripMenuItemEditEmailAddress.Action = null;
            this._ToolStripMenuItemEditEmailAddress.Name = "_ToolStripMenuItemEditEmailAddress";
            this._ToolStripMenuItemEditEmailAddress.RunActionAsync = false;
            this._ToolStripMenuItemEditEmailAddress.Size = new System.Drawing.Size(182, 22);
            this._ToolStripMenuItemEditEmailAddress.Text = "Edit Email Addresses";
            // 
            // _ContextMenuStripFilters
            // 
            this._ContextMenuStripFilters.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._ToolStripMenuItemEditFilters});
            this._ContextMenuStripFilters.Name = "_ContextMenuStripConditions";
            this._ContextMenuStripFilters.Size = new System.Drawing.Size(129, 26);
            // 
            // _ToolStripMenuItemEditFilters
            // 
            this._ToolStripMenuItemEditFilters.Action = null;
            this._ToolStripMenuItemEditFilters.Name = "_ToolStripMenuItemEditFilters";
            this._ToolStripMenuItemEditFilters.RunActionAsync = false;
            this._ToolStripMenuItemEditFilters.Size = new System.Drawing.Size(128, 22);
            this._ToolStripMenuItemEditFilters.Text = "Edit Filters";
            // 
            // _ContextMenuStripEvents
            // 
            this._ContextMenuStripEvents.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._ToolStripMenuItemEditEvents});
            this._ContextMenuStripEvents.Name = "_ContextMenuStripEvents";
            this._ContextMenuStripEvents.Size = new System.Drawing.Size(132, 26);
            // 
            // _ToolStripMenuItemEditEvents
            // 
            this._ToolStripMenuItemEditEvents.Action = null;
            this._ToolStripMenuItemEditEvents.Name = "_ToolStripMenuItemEditEvents";
            this._ToolStripMenuItemEditEvents.RunActionAsync = false;
            this._ToolStripMenuItemEditEvents.Size = new System.Drawing.Size(131, 22);
            this._ToolStripMenuItemEditEvents.Text = "Edit Events";
            // 
            // _AsmShowAlertEditDialogAction
            // 
            this._AsmShowAlertEditDialogAction.SelectedTab = null;
            // 
            // _ToolStripMenuItemDeleteAlert
            // 
            this._ToolStripMenuItemDeleteAlert.Action = null;
            this._ToolStripMenuItemDeleteAlert.Name = "_ToolStripMenuItemDeleteAlert";
            this._ToolStripMenuItemDeleteAlert.RunActionAsync = false;
            this._ToolStripMenuItemDeleteAlert.Size = new System.Drawing.Size(107, 22);
            this._ToolStripMenuItemDeleteAlert.Text = "Delete";
            // 
            // AsmAlertTreeView
            // 
            this.ImageIndex = 0;
            this.ImageList = this._ImageListTreeView;
            this.LineColor = System.Drawing.Color.Black;
            this.SelectedImageIndex = 0;
            this._ContextMenuStripEditCondition.ResumeLayout(false);
            this._ContextMenuStripEmailAddresses.ResumeLayout(false);
            this._ContextMenuStripFilters.ResumeLayout(false);
            this._ContextMenuStripEvents.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion


    }

}
