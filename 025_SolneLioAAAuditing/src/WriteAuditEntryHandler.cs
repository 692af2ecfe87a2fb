namespace SolneLio.AA.Auditing
{
    /// <summary>
    /// Delegate used when writing audit entries Asynchronously
    /// </summary>
    /// <seealso cref="AuditEntry"/>
    public delegate void WriteAuditEntryHandler();
}
