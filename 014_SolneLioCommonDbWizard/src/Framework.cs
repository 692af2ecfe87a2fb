using System;
using System.Windows.Forms;
using SolneLio.Common.DbWizard.Properties;
using SolneLio.Common.DbWizard.Utility_Classes;
using SolneLio.Common.DbWizard.Wizard_Pages;

namespace SolneLio.Common.DbWizard
{
    /// <summary>
    /// Main window of the wizard: the page on screen above the Back, Next (Finish on a last page)
    /// and Cancel buttons. The Navigator decides which page is shown.
    /// </summary>
    public class Framework : Form
    {
        private Panel panelPage;
        private Label labelLine;
        internal Button buttonBack;
        internal Button buttonNext;
        internal Button buttonCancel;

        public Framework()
        {
            InitializeComponent();
            this.Text = Resources.DatabaseMaintenanceWizard;
        }

        private void InitializeComponent()
        {
            this.panelPage = new System.Windows.Forms.Panel();
            this.labelLine = new System.Windows.Forms.Label();
            this.buttonBack = new System.Windows.Forms.Button();
            this.buttonNext = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // panelPage
            // 
            this.panelPage.Location = new System.Drawing.Point(0, 0);
            this.panelPage.Name = "panelPage";
            this.panelPage.Size = new System.Drawing.Size(500, 310);
            // 
            // labelLine
            // 
            this.labelLine.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelLine.Location = new System.Drawing.Point(0, 312);
            this.labelLine.Name = "labelLine";
            this.labelLine.Size = new System.Drawing.Size(500, 2);
            // 
            // buttonBack
            // 
            this.buttonBack.Location = new System.Drawing.Point(242, 322);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new System.Drawing.Size(75, 23);
            this.buttonBack.TabIndex = 1;
            this.buttonBack.Text = "< &Back";
            this.buttonBack.Click += new System.EventHandler(this.buttonBack_Click);
            // 
            // buttonNext
            // 
            this.buttonNext.Location = new System.Drawing.Point(323, 322);
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.Size = new System.Drawing.Size(75, 23);
            this.buttonNext.TabIndex = 0;
            this.buttonNext.Text = "&Next >";
            this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(413, 322);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // Framework
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 355);
            this.Controls.Add(this.panelPage);
            this.Controls.Add(this.labelLine);
            this.Controls.Add(this.buttonBack);
            this.Controls.Add(this.buttonNext);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Framework";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Framework_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Puts the page in the page area in place of the one shown before.
        /// </summary>
        internal void ShowPage(WizardPage page)
        {
            page.Dock = DockStyle.Fill;
            this.panelPage.Controls.Clear();
            this.panelPage.Controls.Add(page);
        }

        private void Framework_Load(object sender, EventArgs e)
        {
            Navigator.Start(this);
        }

        private void buttonBack_Click(object sender, EventArgs e)
        {
            Navigator.BackPage(this);
        }

        private void buttonNext_Click(object sender, EventArgs e)
        {
            Navigator.NextPage(this);
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
