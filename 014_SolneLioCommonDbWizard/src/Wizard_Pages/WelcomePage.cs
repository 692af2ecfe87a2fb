using System.Windows.Forms;
using SolneLio.Common.DbWizard.Properties;

namespace SolneLio.Common.DbWizard.Wizard_Pages
{
    /// <summary>
    /// First page of the wizard: a greeting and Next to the main menu.
    /// </summary>
    public class WelcomePage : WizardPage
    {
        private Label labelWelcomeTitle;
        private Label labelWelcomeText;

        public WelcomePage()
        {
            InitializeComponent();
            this.labelWelcomeTitle.Text = Resources.WelcomeTitle;
            this.labelWelcomeText.Text = Resources.WelcomeText;
        }

        private void InitializeComponent()
        {
            this.labelWelcomeTitle = new System.Windows.Forms.Label();
            this.labelWelcomeText = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelWelcomeTitle
            // 
            this.labelWelcomeTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.labelWelcomeTitle.Location = new System.Drawing.Point(24, 24);
            this.labelWelcomeTitle.Name = "labelWelcomeTitle";
            this.labelWelcomeTitle.Size = new System.Drawing.Size(450, 50);
            // 
            // labelWelcomeText
            // 
            this.labelWelcomeText.Location = new System.Drawing.Point(26, 90);
            this.labelWelcomeText.Name = "labelWelcomeText";
            this.labelWelcomeText.Size = new System.Drawing.Size(446, 180);
            // 
            // WelcomePage
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.labelWelcomeTitle);
            this.Controls.Add(this.labelWelcomeText);
            this.Name = "WelcomePage";
            this.ResumeLayout(false);
        }

        public override void InitializeButtonState()
        {
            DisableBackButton();
            EnableNextButton();
            EnableCancelButton();
        }
    }
}
