using System;
using System.ComponentModel;
using System.Windows.Forms;
using SolneLio.AA.Server.Management.Core;

namespace SolneLio.AA.ServerManagement
{
    /// <summary>
    /// Exports the GPO backup purge history to a CSV file.
    /// </summary>
    public class AsmExportClearGPOBackupsToCsv : AsmExportPurgeHistoryToCsvAction
    {
        public AsmExportClearGPOBackupsToCsv()
        {
            PurgeType = AsmPurgeType.GPOHistory;
        }
    }
}
