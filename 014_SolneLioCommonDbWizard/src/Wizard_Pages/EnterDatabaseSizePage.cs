using System;
using System.Windows.Forms;
using SolneLio.Common.DbWizard.Properties;
using SolneLio.Common.DbWizard.Utility_Classes;

namespace SolneLio.Common.DbWizard.Wizard_Pages
{
    /// <summary>
    /// Shows the database's current size and files and asks for the new total size in MB, which
    /// must be a whole number above the current size.
    /// </summary>
    public class EnterDatabaseSizePage : WizardInternalPage
    {
        private Label labelCurrentSize;
        private ListBox listBoxFiles;
        private Label labelNewSize;
        private TextBox textBoxNewSize;
        private int _currentSize;

        public EnterDatabaseSizePage()
            : base()
        {
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.labelCurrentSize = new System.Windows.Forms.Label();
            this.listBoxFiles = new System.Windows.Forms.ListBox();
            this.labelNewSize = new System.Windows.Forms.Label();
            this.textBoxNewSize = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // labelCurrentSize
            // 
            this.labelCurrentSize.Location = new System.Drawing.Point(16, 82);
            this.labelCurrentSize.Size = new System.Drawing.Size(457, 18);
            // 
            // listBoxFiles
            // 
            this.listBoxFiles.HorizontalScrollbar = true;
            this.listBoxFiles.Location = new System.Drawing.Point(19, 104);
            this.listBoxFiles.Size = new System.Drawing.Size(454, 121);
            this.listBoxFiles.TabStop = false;
            // 
            // labelNewSize
            // 
            this.labelNewSize.AutoSize = true;
            this.labelNewSize.Location = new System.Drawing.Point(30, 247);
            this.labelNewSize.Text = "New database size (MB):";
            // 
            // textBoxNewSize
            // 
            this.textBoxNewSize.Location = new System.Drawing.Point(190, 244);
            this.textBoxNewSize.Size = new System.Drawing.Size(100, 20);
            this.textBoxNewSize.TabIndex = 0;
            // 
            // EnterDatabaseSizePage
            // 
            this.Controls.Add(this.labelCurrentSize);
            this.Controls.Add(this.listBoxFiles);
            this.Controls.Add(this.labelNewSize);
            this.Controls.Add(this.textBoxNewSize);
            this.Name = "EnterDatabaseSizePage";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public override void Display(Framework framework)
        {
            try
            {
                base.Display(Navigator.Framewrk);
                ShowHelpPanelInfo(Resources.EnterDatabaseSize, Resources.EnterDatabaseSizeHelp);
                errorProvider1.SetIconAlignment(textBoxNewSize, ErrorIconAlignment.MiddleLeft);

                _currentSize = DatabaseMgr.Lib.GetCurrentDatabaseSize();
                labelCurrentSize.Text = "Current database size: " + _currentSize + " MB";
                listBoxFiles.Items.Clear();
                listBoxFiles.Items.AddRange(DatabaseMgr.Lib.GetCurrentFileSizes().ToArray());
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                throw;
            }
        }

        public override bool HasValidationErrors()
        {
            int size;
            if (!int.TryParse(textBoxNewSize.Text, out size) || size <= _currentSize)
            {
                errorProvider1.SetError(textBoxNewSize, Resources.DatabaseSizeError);
                return true;
            }
            errorProvider1.SetError(textBoxNewSize, "");
            return false;
        }

        public override void Execute()
        {
            DatabaseMgr.NewDatabaseSize = int.Parse(textBoxNewSize.Text);
        }
    }
}
