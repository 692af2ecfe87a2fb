/*
 * Base page for the audit-table import wizard, whose steps all share
 * AsmAuditTableImportContext.Current as their wizard context.
 */
using System.Windows.Forms;

namespace SolneLio.AA.ServerManagement
{
	public partial class AsmAuditTableImportBase : AsmWizardBase
	{
		public AsmAuditTableImportBase()
		{
			InitializeComponent();
			WizardContext = AsmAuditTableImportContext.Current;
		}
	}
}
