using SolneLio.AA.Server.Management.Core;

namespace SolneLio.AA.ServerManagement
{
    /// <summary>
    /// Progress of a 4.x audit table import: the number of rows to import and the rows done.
    /// </summary>
    public class AsmImportAuditDataEventArgs : AsmEventArgs
    {
        public AsmImportAuditDataEventArgs(int recordCount, int recordsImported)
        {
            RecordCount = recordCount;
            RecordsImported = recordsImported;
        }

        public int RecordCount { get; private set; }

        public int RecordsImported { get; private set; }
    }
}
