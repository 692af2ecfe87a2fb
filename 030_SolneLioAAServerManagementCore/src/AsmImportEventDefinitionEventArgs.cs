namespace SolneLio.AA.Server.Management.Core
{
    /// <summary>
    /// Progress of an event definition import: the number of definitions in the file before the
    /// import, the definition being written, or the totals at the end.
    /// </summary>
    public class AsmImportEventDefinitionEventArgs : AsmEventArgs
    {
        public AsmImportEventDefinitionEventArgs(int recordCount)
        {
            this.RecordCount = recordCount;
        }

        public AsmImportEventDefinitionEventArgs(string definitionName)
        {
            this.DefinitionName = definitionName;
        }

        public AsmImportEventDefinitionEventArgs(int recordsInserted, int recordsUpdated)
        {
            this.RecordsInserted = recordsInserted;
            this.RecordsUpdated = recordsUpdated;
        }

        public int RecordCount { get; private set; }
        public string DefinitionName { get; private set; }
        public int RecordsInserted { get; private set; }
        public int RecordsUpdated { get; private set; }
    }
}
