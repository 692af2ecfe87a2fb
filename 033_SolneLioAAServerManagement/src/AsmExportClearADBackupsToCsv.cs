using System;
using System.ComponentModel;
using System.Windows.Forms;
using SolneLio.AA.Server.Management.Core;

namespace SolneLio.AA.ServerManagement
{
    /// <summary>
    /// Exports the AD backup purge history to a CSV file.
    /// </summary>
    public class AsmExportClearADBackupsToCsv : AsmExportPurgeHistoryToCsvAction
    {
        public AsmExportClearADBackupsToCsv()
        {
            PurgeType = AsmPurgeType.ADBackups;
        }
    }
}
