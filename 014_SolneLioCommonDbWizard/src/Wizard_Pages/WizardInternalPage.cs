using System.Drawing;
using System.Windows.Forms;

namespace SolneLio.Common.DbWizard.Wizard_Pages
{
    /// <summary>
    /// Base of the pages between the start and the finish: a white band at the top holds the
    /// page title and its help text, the page's own controls sit below it.
    /// </summary>
    public class WizardInternalPage : WizardPage
    {
        private Panel panelHelp;
        private Label labelHelpTitle;
        private Label labelHelpText;

        public WizardInternalPage()
        {
            this.panelHelp = new Panel();
            this.labelHelpTitle = new Label();
            this.labelHelpText = new Label();

            this.labelHelpTitle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            this.labelHelpTitle.Location = new Point(12, 8);
            this.labelHelpTitle.Size = new Size(470, 16);
            this.labelHelpText.Location = new Point(24, 28);
            this.labelHelpText.Size = new Size(458, 38);

            this.panelHelp.BackColor = Color.White;
            this.panelHelp.BorderStyle = BorderStyle.FixedSingle;
            this.panelHelp.Dock = DockStyle.Top;
            this.panelHelp.Height = 70;
            this.panelHelp.Controls.Add(this.labelHelpTitle);
            this.panelHelp.Controls.Add(this.labelHelpText);
            this.Controls.Add(this.panelHelp);
        }

        /// <summary>
        /// Shows the page title and its help text in the band at the top.
        /// </summary>
        protected void ShowHelpPanelInfo(string title, string help)
        {
            this.labelHelpTitle.Text = title;
            this.labelHelpText.Text = help;
        }
    }
}
