namespace SolneLio.AA.ServerManagement
{
    /// <summary>
    /// Raised before a 4.x audit table import starts; setting Cancel stops it.
    /// </summary>
    public class AsmImportAuditDataCancelEventArgs : AsmImportAuditDataEventArgs
    {
        public AsmImportAuditDataCancelEventArgs(int recordCount)
            : base(recordCount, 0)
        {
        }

        public bool Cancel { get; set; }
    }
}
