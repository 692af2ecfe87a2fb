/*
 * Binds the active-template repair settings of the shared AsmServerConfiguration.Current object to
 * the designer's controls. LoadCurrentSettings copies the configuration into the controls, and
 * Save validates them and writes them back, returning false so the caller can stay on the page.
 * The CheckedChanged handlers keep dependent controls enabled to match their check boxes.
 */
using System;
using System.Windows.Forms;

namespace SolneLio.AA.Server.Configuration.Installation.Wizard.Controls {
    public partial class AsmConfigActiveTemplateRepairControl : UserControl {
        public AsmConfigActiveTemplateRepairControl() {
            InitializeComponent();
        }

        #region Public Methods

        /// <summary>
        /// Does nothing when no configuration is loaded, which leaves the designer defaults in
        /// place.
        /// </summary>
        public void LoadCurrentSettings() {
            if (AsmServerConfiguration.IsLoaded) {
                _CheckBoxAutoRepairBrokentAT.Checked = AsmServerConfiguration.Current.AutoRepairBrokenAT;
                _CheckBoxSendBrokenATByEmail.Checked = AsmServerConfiguration.Current.SendBrokenATReport;

                // A zero interval becomes 60 and is written back into the shared configuration, so
                // 60 is saved later even if the user changes nothing. 60 lies within the spinner's
                // range of 1 to 1000.
                if (AsmServerConfiguration.Current.CheckBrokenATEvery == 0) {
                    AsmServerConfiguration.Current.CheckBrokenATEvery = 60;
                }

                _NumericUpDownSeconds.Value = AsmServerConfiguration.Current.CheckBrokenATEvery;
                _TextBoxEmailAddress.Text = AsmServerConfiguration.Current.SendBrokenReportsTo;

                // Set explicitly because assigning Checked raises CheckedChanged only when the
                // value differs from the designer default, which is checked.
                _PanelContent.Enabled = AsmServerConfiguration.Current.AutoRepairBrokenAT;
                _TextBoxEmailAddress.Enabled = _CheckBoxSendBrokenATByEmail.Checked;
            }

        }

        public bool Save() {
            // Fails before any field is written, so a rejected Save leaves the configuration
            // untouched.
            if ((_CheckBoxSendBrokenATByEmail.Checked) && string.IsNullOrEmpty(_TextBoxEmailAddress.Text)) {

                MessageBox.Show(
                    "Email address required to send broken Active Reports.",
                    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);

                return false;
            }

            AsmServerConfiguration.Current.AutoRepairBrokenAT = _CheckBoxAutoRepairBrokentAT.Checked;
            AsmServerConfiguration.Current.SendBrokenATReport = _CheckBoxSendBrokenATByEmail.Checked;
            AsmServerConfiguration.Current.CheckBrokenATEvery = (int)_NumericUpDownSeconds.Value;
            AsmServerConfiguration.Current.SendBrokenReportsTo = _TextBoxEmailAddress.Text;

            return true;
        }
        #endregion


        private void OnCheckBoxAutoRepairBrokentATCheckedChanged(object sender, EventArgs e) {
            _PanelContent.Enabled = (_CheckBoxAutoRepairBrokentAT.Checked);
        }

        private void OnCheckBoxSendBrokenATByEmailCheckedChanged(object sender, EventArgs e) {
            _TextBoxEmailAddress.Enabled = (_CheckBoxSendBrokenATByEmail.Checked);
            _LabelToEmaiAddress.Enabled = (_CheckBoxSendBrokenATByEmail.Checked);

            // This only warns. The box stays checked, and Save still accepts it if an address is
            // given.
            if ((_CheckBoxSendBrokenATByEmail.Checked) && string.IsNullOrEmpty(AsmServerConfiguration.Current.SMTPHostName)) {

                const string strMessage = "A SMTP server has not been configured for this Active Administrator " +
                                    "server. Broken Template reports cannot be sent by email without a SMTP " +
                                    "server being configured.";

                MessageBox.Show(strMessage, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            
        }
    }
}
