using System.Windows.Forms;
using SolneLio.Common.DbWizard.Utility_Classes;

namespace SolneLio.Common.DbWizard.Wizard_Pages
{
    /// <summary>
    /// Base of every wizard page: shows itself in the framework, sets the navigation buttons,
    /// checks its input before Next and commits it in Execute. The three error providers mark the
    /// fields that fail a check.
    /// </summary>
    public class WizardPage : UserControl, IExecute, IConfigureNavigation
    {
        protected ErrorProvider errorProvider1;
        protected ErrorProvider errorProvider2;
        protected ErrorProvider errorProvider3;

        public WizardPage()
        {
            // Made before the derived pages' InitializeComponent, which uses them.
            this.errorProvider1 = new ErrorProvider();
            this.errorProvider2 = new ErrorProvider();
            this.errorProvider3 = new ErrorProvider();
            this.Size = new System.Drawing.Size(500, 310);
        }

        /// <summary>
        /// Shows the page in the framework and sets the buttons for it.
        /// </summary>
        public virtual void Display(Framework framework)
        {
            framework.ShowPage(this);
            InitializeButtonState();
        }

        /// <summary>
        /// Commits the page's input; runs when the user leaves the page with Next.
        /// </summary>
        public virtual void Execute()
        {
        }

        /// <summary>
        /// True keeps the wizard on this page.
        /// </summary>
        public virtual bool HasValidationErrors()
        {
            return false;
        }

        /// <summary>
        /// Marks the control with the message when the check failed, clears its mark otherwise.
        /// </summary>
        protected bool Check(ErrorProvider provider, Control control, bool failed, string message)
        {
            provider.SetError(control, failed ? message : "");
            return failed;
        }

        public virtual void InitializeButtonState()
        {
            EnableBackButton();
            EnableNextButton();
            EnableCancelButton();
        }

        protected void EnableBackButton()
        {
            Navigator.Framewrk.buttonBack.Enabled = true;
        }

        protected void DisableBackButton()
        {
            Navigator.Framewrk.buttonBack.Enabled = false;
        }

        protected void EnableNextButton()
        {
            Navigator.Framewrk.buttonNext.Text = "&Next >";
            Navigator.Framewrk.buttonNext.Enabled = true;
        }

        /// <summary>
        /// Also disables Finish, which is the same button on a last page.
        /// </summary>
        protected void DisableNextButton()
        {
            Navigator.Framewrk.buttonNext.Enabled = false;
        }

        protected void EnableFinishButton()
        {
            Navigator.Framewrk.buttonNext.Text = "&Finish";
            Navigator.Framewrk.buttonNext.Enabled = true;
        }

        protected void EnableCancelButton()
        {
            Navigator.Framewrk.buttonCancel.Enabled = true;
        }

        protected void DisableCancelButton()
        {
            Navigator.Framewrk.buttonCancel.Enabled = false;
        }
    }
}
