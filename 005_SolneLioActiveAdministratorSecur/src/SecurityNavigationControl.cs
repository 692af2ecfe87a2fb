using System.Windows.Forms;

namespace SolneLio.Active_Administrator.Security.UI
{
    /// <summary>
    /// The Security group of the navigation pane: the Active Directory browser.
    /// </summary>
    public class SecurityNavigationControl : UserControl
    {
        private AdBrowserControl adBrowserControl1;

        public SecurityNavigationControl()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.adBrowserControl1 = new SolneLio.Active_Administrator.Security.UI.AdBrowserControl();
            this.SuspendLayout();
            // 
            // adBrowserControl1
            // 
            this.adBrowserControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.adBrowserControl1.Name = "adBrowserControl1";
            this.adBrowserControl1.TabIndex = 0;
            // 
            // SecurityNavigationControl
            // 
            this.Controls.Add(this.adBrowserControl1);
            this.Name = "SecurityNavigationControl";
            this.Size = new System.Drawing.Size(199, 436);
            this.ResumeLayout(false);
        }
    }
}
