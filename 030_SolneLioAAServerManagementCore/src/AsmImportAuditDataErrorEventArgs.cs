/*
 * Event arguments that carry one error message text, set by the constructor and writable
 * afterwards.
 */
namespace SolneLio.AA.Server.Management.Core
{
    public class AsmImportAuditDataErrorEventArgs : AsmEventArgs
    {
        public AsmImportAuditDataErrorEventArgs(string message)
        {
            this.Message = message;
        }
        public string Message { get; set; }
    }
}
