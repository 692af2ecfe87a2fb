namespace SolneLio.AA.ServerManagement
{
    /// <summary>
    /// One domain controller of a 4.x audit table: its host name there, the fully qualified name
    /// it has in this database, and whether its events are left out of the import.
    /// </summary>
    public class AsmDatabaseImportComputerDomain
    {
        public string HostName { get; set; }

        public string Fqdn { get; set; }

        public bool Excluded { get; set; }
    }
}
