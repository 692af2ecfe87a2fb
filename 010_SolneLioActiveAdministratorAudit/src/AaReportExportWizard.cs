/*
 * Gives the inherited export wizard a white header and a 532 by 358 client area; everything else
 * comes from the base class.
 */
using System.Drawing;
using SolneLio.Common.Reporting.Export;

namespace SolneLio.Active_Administrator.Auditing.UI
{
    public class AaReportExportWizard : ExportWizard
    {
        private System.ComponentModel.IContainer components;

        public AaReportExportWizard()
        {
            this.InitializeComponent();
        }

        #region Disposal

        /// <summary>
        /// Disposes the designer container only on explicit disposal, then lets the base wizard
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Header.BackColor = Color.White;
            this.ClientSize = new Size(532, 358);
            this.Name = "AaReportExportWizard";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
