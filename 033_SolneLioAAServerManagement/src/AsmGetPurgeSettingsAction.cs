using System;
using System.ComponentModel;
using System.Windows.Forms;
using SolneLio.AA.Server.Management.Core;
using SolneLio.AA.Server.Management.Core.Maintenance.Purging;

namespace SolneLio.AA.ServerManagement
{
    /// <summary>
    /// Reads the scheduled purge settings of PurgeType.
    /// </summary>
    public class AsmGetPurgeSettingsAction : AsmAction
    {
        public AsmGetPurgeSettingsAction()
        {
        }

        public AsmGetPurgeSettingsAction(IContainer container)
            : base(container)
        {
        }

        public AsmPurgeType PurgeType { get; set; }

        public MsPurgeSettings PurgeSettings { get; set; }

        protected override void ExecuteCore()
        {
            base.ExecuteCore();

            PurgeSettings = MsPurgeSettings.GetSettings(PurgeType);
            Successful = true;
        }
    }
}
