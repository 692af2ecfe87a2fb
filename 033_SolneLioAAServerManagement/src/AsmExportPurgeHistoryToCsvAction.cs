using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using SolneLio.AA.Server.Management.Core;
using SolneLio.AA.Server.Management.Core.Maintenance.Purging;

namespace SolneLio.AA.ServerManagement
{
    /// <summary>
    /// Exports the purge history of PurgeType to a CSV file that the user chooses.
    /// </summary>
    public class AsmExportPurgeHistoryToCsvAction : AsmAction
    {
        public AsmExportPurgeHistoryToCsvAction()
        {
        }

        public AsmExportPurgeHistoryToCsvAction(IContainer container)
            : base(container)
        {
        }

        public AsmPurgeType PurgeType { get; set; }

        private static string ToCsvField(string value)
        {
            return "\"" + (value ?? string.Empty).Replace("\"", "\"\"") + "\"";
        }

        protected override void ExecuteCore()
        {
            base.ExecuteCore();

            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "CSV files (*.csv)|*.csv";
            dialog.FileName = string.Format("{0}PurgeHistory.csv", PurgeType);
            if (dialog.ShowDialog() != DialogResult.OK)
                return;

            using (StreamWriter writer = new StreamWriter(dialog.FileName))
            {
                writer.WriteLine("Date,Method,Account,Count");
                foreach (MsPurgeHistory history in MsPurgeHistory.GetHistory(PurgeType))
                {
                    writer.WriteLine("{0},{1},{2},{3}", history.Date, ToCsvField(history.Method), ToCsvField(history.Account), history.Count);
                }
            }
            Successful = true;
        }
    }
}
