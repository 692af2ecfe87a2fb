/*
 * A user control that lists available archives in a single-selection list view, sorted descending
 * by its Date/Time column. The constructor builds the designer layout first, then hands the list
 * view to the shared FrameworkManager instance for setup. Selecting an archive runs three actions
 * in order: clear the tab, load the summary, then set the find and browse buttons.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinListView;


namespace SolneLio.Active_Administrator.Restore.UI
{
    public class ADRestoreBrowserControl : UserControl
    {
        #region Interface

           #region Functions

        public ADRestoreBrowserControl()
        {
            // This must run before the framework calls below, because it creates the
            // ultraListViewArchives instance they use.
            InitializeComponent();

            _frameworkManager = Common.FrameworkManager.Instance;

            // If Instance is null, the control is not registered and the list view keeps only its
            // designer settings.
            if (null != _frameworkManager)
            {
                _frameworkManager.RegisterControl("AD_RESTORE_BROWSER", this);

                _frameworkManager.InitializeListView(ultraListViewArchives, _frameworkManager.ImageList, SelectionType.Single, Sorting.Descending);
            }
        }

        public void DoRefreshBrowser()
        {
        }

        #endregion

        #endregion

        #region Implementation

        #region Event Handlers

        private Common.FrameworkManager _frameworkManager = null;

        /// <summary>
        /// Invoked when user selects an archive -- loads it in and show the summary information.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ultraListViewArchives_ItemSelectionChanged(object sender, ItemSelectionChangedEventArgs e)
        {
            // Clear the AD listview
            new ADRestore_ClearTabAction().Execute();

            // Load the summary panel with the archive information
            new ADRestore_LoadSummaryAction().Execute();

            // Ensure the find & browse buttons are enabled/disabled
            new ADRestore_ConfigureFindBrowseButtonAction().Execute();
        }

        #endregion

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is released only on an explicit Dispose, not on the
            // finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraListViewArchives = new Infragistics.Win.UltraWinListView.UltraListView();
            ((System.ComponentModel.ISupportInitialize)this.ultraGroupBox1).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraListViewArchives)).BeginInit();
            this.SuspendLayout();
           
            this.ultraGroupBox1.Controls.Add(this.ultraListViewArchives);
            this.ultraGroupBox1.Dock = DockStyle.Fill;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(293, 439);
            this.ultraGroupBox1.TabIndex = 0;
            this.ultraGroupBox1.Text = "Available Archives:";
            this.ultraListViewArchives.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraListViewArchives.ItemSettings.SelectionType = Infragistics.Win.UltraWinListView.SelectionType.Single;
            this.ultraListViewArchives.Location = new System.Drawing.Point(3, 16);
            this.ultraListViewArchives.MainColumn.AllowSorting = Infragistics.Win.DefaultableBoolean.True;
            this.ultraListViewArchives.MainColumn.Sorting = Infragistics.Win.UltraWinListView.Sorting.Descending;
            this.ultraListViewArchives.MainColumn.Text = "Date/Time";
            this.ultraListViewArchives.Name = "ultraListViewArchives";
            this.ultraListViewArchives.Size = new System.Drawing.Size(287, 420);
            this.ultraListViewArchives.TabIndex = 1;
            this.ultraListViewArchives.Text = "ultraListView1";
            this.ultraListViewArchives.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
            this.ultraListViewArchives.ItemSelectionChanged += new Infragistics.Win.UltraWinListView.ItemSelectionChangedEventHandler(this.ultraListViewArchives_ItemSelectionChanged);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "ADRestoreBrowserControl";
            this.Size = new System.Drawing.Size(293, 439);
            ((System.ComponentModel.ISupportInitialize)this.ultraGroupBox1).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraListViewArchives)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        /// <summary>
        /// Declared protected internal, so code in the same assembly or in subclasses can reach the
        /// archive list directly.
        /// </summary>
        protected internal UltraListView ultraListViewArchives;
        #endregion

    }
}
