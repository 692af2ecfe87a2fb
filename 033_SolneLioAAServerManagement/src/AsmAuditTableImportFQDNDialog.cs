/*
 * Dialog that asks for a domain name and an exclude flag. After it closes with OK, callers read
 * the typed text through Fqdn and the checkbox state through IsExcluded.
 */
using System;
using System.Windows.Forms;

namespace SolneLio.AA.ServerManagement {
    public partial class AsmAuditTableImportFQDNDialog : Form {
        public AsmAuditTableImportFQDNDialog() {
            InitializeComponent();
        }

        #region Properties
        public string Fqdn {
            get { return _TextBoxDomainName.Text; }
        }

        public bool IsExcluded {
            get { return _CheckBoxExclude.Checked; }
        }
        #endregion

        #region OnEvents
        /// <summary>
        /// Sets OK explicitly, matching the button's DialogResult, so the modal dialog closes with
        /// OK.
        /// </summary>
        private void OnButtonOKClick(object sender, EventArgs e) {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }
        #endregion
    }
}
