using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SolneLio.AA.Server.Configuration.Installation.Wizard
{
    public partial class AsmConfigWizardBase : Form
    {
        public AsmConfigWizardBase()
        {
            // Scaling to the font waits for the step's own InitializeComponent (see OnLoad).
            SuspendLayout();
            InitializeComponent();
        }

        public AsmConfigWizardBase(AsmConfigWizardContext context) : this()
        {
            this.Context = context;
        }

        #region Public Members

        public AsmConfigWizardContext Context
        {
            get;
            set;
        }

        [Category("Wizard")]
        public AsmConfigWizardSteps NextStep
        {
            get;
            set;
        }

        [Category("Wizard")]
        public AsmConfigWizardSteps BackStep
        {
            get;
            set;
        }

        [Category("Wizard")]
        public string Title
        {
            get { return this._LabelTitle.Text; }
            set { this._LabelTitle.Text = value; }
        }

        [Category("Wizard")]
        public string Description
        {
            get { return this._LabelDescription.Text; }
            set { this._LabelDescription.Text = value; }
        }
        #endregion

        #region Events

        /// <summary>
        /// Next and Back are disabled while the step is validated and the next one activated, so
        /// repeated clicks can't start a second transition. The finally block turns each one back
        /// on only if a step exists in that direction, even if validation or activation throws.
        /// </summary>
        private void OnButtonNextClick(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                this._ButtonNext.Enabled = false;
                this._ButtonBack.Enabled = false;

                if (this.ValidateStep())
                {
                    this.Context.ActivateStep(this.NextStep);
                }
            }
            finally
            {
                if (this.NextStep != AsmConfigWizardSteps.None)
                {
                    this._ButtonNext.Enabled = true;
                }

                if (this.BackStep != AsmConfigWizardSteps.None)
                {
                    this._ButtonBack.Enabled = true;
                }

                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Enter is handled here for the whole form, so it always goes to Next, whichever control
        /// has focus. F1 opens the shared help.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Return)
            {
                this._ButtonNext.PerformClick();
                return true;
            }
            else if (keyData == Keys.F1)
            {
                this.ShowHelp();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void OnButtonBackClick(object sender, EventArgs e)
        {
            this.Context.ActivateStep(this.BackStep);
        }

        private void OnButtonCancelClick(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            this.Context.Cancel();
            this.Cursor = Cursors.Default;
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Override this to return false and keep the user on the current step. The base version
        /// always allows moving on.
        /// </summary>
        protected virtual Boolean ValidateStep()
        {
            return true;
        }

        #endregion

        #region Overriden Methods

        /// <summary>
        /// Each step's InitializeComponent sets AutoScaleDimensions again. Where the font is not
        /// 6x13 (Mono), scaling at once would scale the controls made here twice and move the
        /// buttons out of the window; so the layout resumes, and the form scales, only here.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            ResumeLayout(false);
            base.OnLoad(e);
        }

        /// <summary>
        /// Draws a seperator line above the buttons.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            // Example: with a client height of 424, the line is drawn at y = 389, just above the
            // buttons at y = 394.
            base.OnPaint(e);
            // Draw a simple line
            e.Graphics.DrawLine(Pens.DarkGray, new Point(5, this.ClientRectangle.Bottom - 35),
                new Point(this.ClientRectangle.Right - 5, this.ClientRectangle.Bottom - 35));
        }

        /// <summary>
        /// Closing the window by any route cancels the wizard through the shared context. Cancel
        /// returns only when the user declines, and the window then stays open.
        /// </summary>
        private void OnAsmConfigWizardBaseFormClosing(object sender, FormClosingEventArgs e)
        {
            this.Context.Cancel();
            e.Cancel = true;
        }

        private void OnButtonHelpClick(object sender, EventArgs e)
        {
            this.ShowHelp();
        }

        #endregion

        #region Private Methods

        private void ShowHelp()
        {
            AsmShowHelpUtility.ShowHelp();
        }
        #endregion
    }
}
