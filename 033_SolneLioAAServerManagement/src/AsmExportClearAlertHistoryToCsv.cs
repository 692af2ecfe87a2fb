using System;
using System.ComponentModel;
using System.Windows.Forms;
using SolneLio.AA.Server.Management.Core;

namespace SolneLio.AA.ServerManagement
{
    /// <summary>
    /// Exports the alert log purge history to a CSV file.
    /// </summary>
    public class AsmExportClearAlertHistoryToCsv : AsmExportPurgeHistoryToCsvAction
    {
        public AsmExportClearAlertHistoryToCsv()
        {
            PurgeType = AsmPurgeType.AlertLog;
        }
    }
}
