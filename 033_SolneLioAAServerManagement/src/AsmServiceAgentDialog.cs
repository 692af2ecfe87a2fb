/*
 * Shows the installed and previous auditing-agent version numbers read from
 * AsmLocalConfiguration.Current. It lets the user update or roll back the agent through the
 * actions wired to the buttons in the designer. When either action raises ActionExecuted,
 * InitializeUI runs again, so the labels and the Rollback button's enabled state follow the
 * configuration as it stands after the action.
 */
using System.Windows.Forms;
using System.Drawing;
using SolneLio.AA.Server.Management.Core;
using SolneLio.AA.ServerManagement.Properties;

namespace SolneLio.AA.ServerManagement
{
    /// <summary>
    /// This dialog lets users update and rollback agent installations.
    /// </summary>
    public partial class AsmServiceAgentDialog : AsmDialog
    {
        #region Fields

        #region AsmActions

        private AsmRollbackServiceAgentAction _AsmRollbackServiceAgentAction;
        private AsmUpdateServiceAgentAction _AsmUpdateServiceAgentAction;

        #endregion

        #endregion

        #region Methods

        #region Constructors

        public AsmServiceAgentDialog()
        {
            // InitializeComponent runs first, so the labels and buttons exist before Initialize
            // runs.
            InitializeComponent();
            Initialize();
        }

        #endregion

        #region Virtual

        /// <summary>
        /// Paint event handler.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Draws a separator 32 pixels above the bottom of the clip rectangle, inset 5 pixels
            // from each side. For a full repaint of the 147-pixel-high client area it sits at
            // y=115, just above the buttons at y=120.
            e.Graphics.DrawLine(Pens.DarkGray, new Point(5, e.ClipRectangle.Bottom - 32), new Point(e.ClipRectangle.Right - 5, e.ClipRectangle.Bottom - 32));
            // The icon's X coordinate is derived from the label's Y. With the label at (58,18),
            // the icon is drawn at (8,18), left of the message text.
            e.Graphics.DrawImage(Resources.deploy_32x32, new System.Drawing.Point(_LabelMessage.Location.Y - 10, _LabelMessage.Location.Y));
        }

        protected override void InitializeCore()
        {
            base.InitializeCore();
            InitializeUI();
        }

        #endregion

        #region Protected

        private void InitializeUI()
        {
            SetAgentVersionNumbers();
            // Rollback is enabled only when a previous version is recorded; a null or empty value
            // disables the button.
            _ButtonRollback.Enabled = !string.IsNullOrEmpty(AsmLocalConfiguration.Current.PreviousAgentVersionNumber);            
        }


        private void SetAgentVersionNumbers()
        {
            _LabelCurrentVersion.Text = string.Format("Current version: {0}", AsmLocalConfiguration.Current.AgentVersionNumber);
            // Null and empty values both produce the "Not found." text.
            string previousVersion = !string.IsNullOrEmpty(AsmLocalConfiguration.Current.PreviousAgentVersionNumber) ?
                string.Format("Previous version: {0}", AsmLocalConfiguration.Current.PreviousAgentVersionNumber) :
                "Previous version: Not found.";
            _LabelPreviousVersion.Text = previousVersion;
        }


        /// <summary>
        /// Rereads the configuration after the update action has run, so the labels and the
        /// Rollback button reflect the outcome.
        /// </summary>
        private void OnUpdateServiceAgentActionExecuted(object sender, AsmActionEventArgs e)
        {
            InitializeUI();
        }

        private void OnRollbackServiceAgentActionExecuted(object sender, AsmActionEventArgs e)
        {
            InitializeUI();
        }

        #endregion

        #endregion
    }
}
