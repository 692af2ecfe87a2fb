using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Reflection;

namespace SolneLio.AA.Server.DataContext
{
    /// <summary>
    /// LINQ to SQL access to the event definitions (tblEventDefinition).
    /// </summary>
    [Database(Name = "ActiveAdministrator")]
    public class AsmEventDefinitionDataContext : System.Data.Linq.DataContext
    {
        private static MappingSource mappingSource = new AttributeMappingSource();

        public AsmEventDefinitionDataContext(string connection) :
                base(connection, mappingSource)
        {
        }

        public Table<EventDefinition> EventDefinitions
        {
            get { return this.GetTable<EventDefinition>(); }
        }
    }
}
