/*
 * User control that shows a fixed tree of sample statistics categories, built in
 * InitializeComponent.
 */
using System.Windows.Forms;

namespace SolneLio.Active_Administrator.Security.UI.Controls
{
    public partial class SampleHealthMonitoringBrowser : UserControl
    {
        public SampleHealthMonitoringBrowser()
        {
            // Without this call the control has no tree view and stays empty.
            InitializeComponent();
        }
    }
}
