/*
 * A LINQ to SQL context for the ActiveAdministrator database that exposes the TblConfig table for
 * queries. Each constructor uses the one shared attribute-based mapping source unless the caller
 * passes its own. The parameterless constructor takes its connection string from the application
 * settings, while the other overloads take a connection string or a connection object directly.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace SolneLio.Support.Diagnostics.AA.ObjectModel
{
    [global::System.Data.Linq.Mapping.DatabaseAttribute(Name = "ActiveAdministrator")]
    public class TblConfigDataContext : System.Data.Linq.DataContext
    {
        /// <summary>
        /// Static, so the mapping metadata read from the entity attributes is built once and reused
        /// by each context created without an explicit mapping source.
        /// </summary>
        private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

        public TblConfigDataContext() :
                base(global::SolneLio.Support.Diagnostics.AA.ObjectModel.Properties.Settings.Default.ActiveAdministratorConnectionString, mappingSource)
        {
        }

        /// <param name="connection"></param>
        public TblConfigDataContext(string connection) :
                base(connection, mappingSource)
        {
        }

        /// <param name="connection"></param>
        public TblConfigDataContext(System.Data.IDbConnection connection) :
                base(connection, mappingSource)
        {
        }

        /// <param name="connection"></param>
        /// <param name="mappingSource"></param>
        public TblConfigDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) :
                base(connection, mappingSource)
        {
        }

        /// <param name="connection"></param>
        /// <param name="mappingSource"></param>
        public TblConfigDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) :
                base(connection, mappingSource)
        {
        }

        /// <summary>
        /// GetTable returns the TblConfig table bound to this context; queries run on its
        /// connection when enumerated, and tracked changes are saved through SubmitChanges.
        /// </summary>
        public System.Data.Linq.Table<TblConfig> TblConfigs
        {
            get
            {
                return this.GetTable<TblConfig>();
            }
        }
    }
}
