namespace SolneLio.Active_Administrator.Auditing.UI
{
    partial class ReportScheduleMonthSelector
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
            this.Months = new System.Windows.Forms.CheckedListBox();
            this.lnkSelectAll = new System.Windows.Forms.LinkLabel();
            this.lnkClearAll = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // Months
            // 
            this.Months.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Months.CheckOnClick = true;
            this.Months.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Months.FormattingEnabled = true;
            this.Months.Items.AddRange(new object[] {
            "January",
            "February",
            "March",
            "April",
            "May",
            "June",
            "July",
            "August",
            "September",
            "October",
            "November",
            "December"});
            this.Months.Location = new System.Drawing.Point(0, 0);
            this.Months.Name = "Months";
            this.Months.Size = new System.Drawing.Size(199, 180);
            this.Months.TabIndex = 1;
            this.Months.SelectedIndexChanged += new System.EventHandler(this.Months_SelectedIndexChanged);
            // 
            // lnkSelectAll
            // 
            this.lnkSelectAll.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lnkSelectAll.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkSelectAll.Location = new System.Drawing.Point(0, 208);
            this.lnkSelectAll.Name = "lnkSelectAll";
            this.lnkSelectAll.Size = new System.Drawing.Size(199, 24);
            this.lnkSelectAll.TabIndex = 2;
            this.lnkSelectAll.TabStop = true;
            this.lnkSelectAll.Text = "Select all";
            this.lnkSelectAll.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSelectAll_LinkClicked);
            // 
            // lnkClearAll
            // 
            this.lnkClearAll.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lnkClearAll.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkClearAll.Location = new System.Drawing.Point(0, 184);
            this.lnkClearAll.Name = "lnkClearAll";
            this.lnkClearAll.Size = new System.Drawing.Size(199, 24);
            this.lnkClearAll.TabIndex = 3;
            this.lnkClearAll.TabStop = true;
            this.lnkClearAll.Text = "Clear all";
            this.lnkClearAll.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lnkClearAll.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkClearAll_LinkClicked);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label1.Location = new System.Drawing.Point(0, 182);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(199, 2);
            this.label1.TabIndex = 4;
            this.label1.Text = "label1";
            // 
            // ReportScheduleMonthSelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.Months);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lnkClearAll);
            this.Controls.Add(this.lnkSelectAll);
            this.Name = "ReportScheduleMonthSelector";
            this.Size = new System.Drawing.Size(199, 232);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.LinkLabel lnkSelectAll;
        private System.Windows.Forms.LinkLabel lnkClearAll;
        public System.Windows.Forms.CheckedListBox Months;
        private System.Windows.Forms.Label label1;

        #endregion
    }
}
