/*
 * Base form for alert wizard screens. Its constructor reads AsmAlertWizardContext.Current once, so
 * a screen built before Create holds null.
 */
using System.Windows.Forms;
using SolneLio.AA.ServerManagement.Properties;

namespace SolneLio.AA.ServerManagement
{
    public partial class AucAlertWizardBase : AsmWizardBase
    {
        #region Constructors

        public AucAlertWizardBase()
        {
            InitializeComponent();

            WizardContext = AsmAlertWizardContext.Current;
        }

        #endregion
    }
}
