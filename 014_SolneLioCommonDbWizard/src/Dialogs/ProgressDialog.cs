using System.Windows.Forms;

namespace SolneLio.Common.DbWizard.Dialogs
{
    /// <summary>
    /// Shows the progress of a running operation: the main task, the current step and a bar. It
    /// has no close box; the page that runs the operation closes it with MyClose.
    /// </summary>
    public class ProgressDialog : Form
    {
        public Label labelMainTask;
        public Label labelSubTask;
        public ProgressBar progressBar1;

        public ProgressDialog()
        {
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.labelMainTask = new System.Windows.Forms.Label();
            this.labelSubTask = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // labelMainTask
            // 
            this.labelMainTask.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelMainTask.Location = new System.Drawing.Point(12, 12);
            this.labelMainTask.Name = "labelMainTask";
            this.labelMainTask.Size = new System.Drawing.Size(376, 18);
            // 
            // labelSubTask
            // 
            this.labelSubTask.AutoEllipsis = true;
            this.labelSubTask.Location = new System.Drawing.Point(12, 36);
            this.labelSubTask.Name = "labelSubTask";
            this.labelSubTask.Size = new System.Drawing.Size(376, 18);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 62);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(376, 20);
            // 
            // ProgressDialog
            // 
            this.ClientSize = new System.Drawing.Size(400, 96);
            this.ControlBox = false;
            this.Controls.Add(this.labelMainTask);
            this.Controls.Add(this.labelSubTask);
            this.Controls.Add(this.progressBar1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "ProgressDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Progress";
            this.TopMost = true;
            this.ResumeLayout(false);
        }

        public void MyClose()
        {
            this.Close();
        }
    }
}
