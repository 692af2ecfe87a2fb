namespace SolneLio.Active_Administrator.Security.UI.Controls
{
    partial class SampleHealthMonitoringBrowser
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
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Daily");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Weekly");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Monthly");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Yearly");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Total");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("Breakdown by Domain Controller", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4,
            treeNode5});
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("Node26");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("Node27");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("Node28");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("Node29");
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("Node30");
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("Breakdown by Domain", new System.Windows.Forms.TreeNode[] {
            treeNode7,
            treeNode8,
            treeNode9,
            treeNode10,
            treeNode11});
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("Node31");
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("Node32");
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("Node33");
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("Node34");
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("Node35");
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("Breakdown by Site", new System.Windows.Forms.TreeNode[] {
            treeNode13,
            treeNode14,
            treeNode15,
            treeNode16,
            treeNode17});
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("Node36");
            System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("Node37");
            System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("Node38");
            System.Windows.Forms.TreeNode treeNode22 = new System.Windows.Forms.TreeNode("Node39");
            System.Windows.Forms.TreeNode treeNode23 = new System.Windows.Forms.TreeNode("Node40");
            System.Windows.Forms.TreeNode treeNode24 = new System.Windows.Forms.TreeNode("Breakdown by Type of Error", new System.Windows.Forms.TreeNode[] {
            treeNode19,
            treeNode20,
            treeNode21,
            treeNode22,
            treeNode23});
            System.Windows.Forms.TreeNode treeNode25 = new System.Windows.Forms.TreeNode("Node49");
            System.Windows.Forms.TreeNode treeNode26 = new System.Windows.Forms.TreeNode("Breakdown by Forest", new System.Windows.Forms.TreeNode[] {
            treeNode25});
            System.Windows.Forms.TreeNode treeNode27 = new System.Windows.Forms.TreeNode("Replication Statistics", new System.Windows.Forms.TreeNode[] {
            treeNode6,
            treeNode12,
            treeNode18,
            treeNode24,
            treeNode26});
            System.Windows.Forms.TreeNode treeNode28 = new System.Windows.Forms.TreeNode("Node42");
            System.Windows.Forms.TreeNode treeNode29 = new System.Windows.Forms.TreeNode("Node43");
            System.Windows.Forms.TreeNode treeNode30 = new System.Windows.Forms.TreeNode("Node44");
            System.Windows.Forms.TreeNode treeNode31 = new System.Windows.Forms.TreeNode("Node45");
            System.Windows.Forms.TreeNode treeNode32 = new System.Windows.Forms.TreeNode("Node46");
            System.Windows.Forms.TreeNode treeNode33 = new System.Windows.Forms.TreeNode("FSMO Statistics", new System.Windows.Forms.TreeNode[] {
            treeNode28,
            treeNode29,
            treeNode30,
            treeNode31,
            treeNode32});
            System.Windows.Forms.TreeNode treeNode34 = new System.Windows.Forms.TreeNode("");
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.SuspendLayout();
            // 
            // treeView1
            // 
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Name = "treeView1";
            treeNode1.Name = "Node14";
            treeNode1.Text = "Daily";
            treeNode2.Name = "Node15";
            treeNode2.Text = "Weekly";
            treeNode3.Name = "Node16";
            treeNode3.Text = "Monthly";
            treeNode4.Name = "Node17";
            treeNode4.Text = "Yearly";
            treeNode5.Name = "Node18";
            treeNode5.Text = "Total";
            treeNode6.Name = "Node6";
            treeNode6.Text = "Breakdown by Domain Controller";
            treeNode7.Name = "Node26";
            treeNode7.Text = "Node26";
            treeNode8.Name = "Node27";
            treeNode8.Text = "Node27";
            treeNode9.Name = "Node28";
            treeNode9.Text = "Node28";
            treeNode10.Name = "Node29";
            treeNode10.Text = "Node29";
            treeNode11.Name = "Node30";
            treeNode11.Text = "Node30";
            treeNode12.Name = "Node7";
            treeNode12.Text = "Breakdown by Domain";
            treeNode13.Name = "Node31";
            treeNode13.Text = "Node31";
            treeNode14.Name = "Node32";
            treeNode14.Text = "Node32";
            treeNode15.Name = "Node33";
            treeNode15.Text = "Node33";
            treeNode16.Name = "Node34";
            treeNode16.Text = "Node34";
            treeNode17.Name = "Node35";
            treeNode17.Text = "Node35";
            treeNode18.Name = "Node8";
            treeNode18.Text = "Breakdown by Site";
            treeNode19.Name = "Node36";
            treeNode19.Text = "Node36";
            treeNode20.Name = "Node37";
            treeNode20.Text = "Node37";
            treeNode21.Name = "Node38";
            treeNode21.Text = "Node38";
            treeNode22.Name = "Node39";
            treeNode22.Text = "Node39";
            treeNode23.Name = "Node40";
            treeNode23.Text = "Node40";
            treeNode24.Name = "Node9";
            treeNode24.Text = "Breakdown by Type of Error";
            treeNode25.Name = "Node49";
            treeNode25.Text = "Node49";
            treeNode26.Name = "Node48";
            treeNode26.Text = "Breakdown by Forest";
            treeNode27.Name = "Node0";
            treeNode27.Text = "Replication Statistics";
            treeNode28.Name = "Node42";
            treeNode28.Text = "Node42";
            treeNode29.Name = "Node43";
            treeNode29.Text = "Node43";
            treeNode30.Name = "Node44";
            treeNode30.Text = "Node44";
            treeNode31.Name = "Node45";
            treeNode31.Text = "Node45";
            treeNode32.Name = "Node46";
            treeNode32.Text = "Node46";
            treeNode33.Name = "Node41";
            treeNode33.Text = "FSMO Statistics";
            treeNode34.Name = "Node50";
            treeNode34.Text = "";
            this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode27,
            treeNode33,
            treeNode34});
            this.treeView1.Size = new System.Drawing.Size(320, 325);
            this.treeView1.TabIndex = 0;
            // 
            // SampleHealthMonitoringBrowser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.treeView1);
            this.Name = "SampleHealthMonitoringBrowser";
            this.Size = new System.Drawing.Size(320, 325);
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.TreeView treeView1;
    }
}
