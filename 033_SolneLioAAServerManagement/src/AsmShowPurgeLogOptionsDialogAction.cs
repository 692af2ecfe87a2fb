using System;
using System.ComponentModel;
using System.Windows.Forms;
using SolneLio.AA.Server.Management.Core.Maintenance.Purging;

namespace SolneLio.AA.ServerManagement
{
    /// <summary>
    /// Shows the purge options dialog (shrink, event definitions to include or exclude) for the
    /// given options; on OK, Options holds the edited options.
    /// </summary>
    public class AsmShowPurgeLogOptionsDialogAction : AsmAction
    {
        public AsmShowPurgeLogOptionsDialogAction()
        {
        }

        public AsmShowPurgeLogOptionsDialogAction(IContainer container)
            : base(container)
        {
        }

        public AsmShowPurgeLogOptionsDialogAction(MsPurgeLogOptions options)
        {
            Options = options;
        }

        public MsPurgeLogOptions Options { get; set; }

        public bool HideAdvancedOptions { get; set; }

        protected override void ExecuteCore()
        {
            base.ExecuteCore();

            AsmPurgeLogOptionsDialog dialog = new AsmPurgeLogOptionsDialog(Options, HideAdvancedOptions);
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                Options = dialog.Options;
                Successful = true;
            }
        }
    }
}
