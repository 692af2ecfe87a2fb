using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace SolneLio.AA.Server.Configuration
{
    /// <summary>
    /// LINQ to SQL context for the configuration table of the ActiveAdministrator database.
    /// </summary>
    [Database(Name = "ActiveAdministrator")]
    public class ServerConfigurationDataContext : DataContext
    {
        private static MappingSource mappingSource = new AttributeMappingSource();

        public ServerConfigurationDataContext(string connection) :
                base(connection, mappingSource)
        {
        }

        public ServerConfigurationDataContext(System.Data.IDbConnection connection) :
                base(connection, mappingSource)
        {
        }

        public Table<TblConfig> TblConfigs
        {
            get
            {
                return this.GetTable<TblConfig>();
            }
        }
    }
}
