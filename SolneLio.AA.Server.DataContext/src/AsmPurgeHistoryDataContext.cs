using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Reflection;

namespace SolneLio.AA.Server.DataContext
{
    /// <summary>
    /// LINQ to SQL access to the purge history (tblPurgeHistory), one row per purge run.
    /// </summary>
    [Database(Name = "ActiveAdministrator")]
    public class AsmPurgeHistoryDataContext : System.Data.Linq.DataContext
    {
        private static MappingSource mappingSource = new AttributeMappingSource();

        public AsmPurgeHistoryDataContext(string connection) :
                base(connection, mappingSource)
        {
        }

        public Table<PurgeHistory> PurgeHistories
        {
            get { return this.GetTable<PurgeHistory>(); }
        }

        /// <summary>
        /// The history rows of one purge type.
        /// </summary>
        [Function(Name = "dbo.GetPurgeHistory")]
        public ISingleResult<PurgeHistory> GetPurgeHistory([Parameter(Name = "PurgeType", DbType = "Int")] int? purgeType)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), purgeType);
            return (ISingleResult<PurgeHistory>)result.ReturnValue;
        }

        /// <summary>
        /// Deletes the history rows of one purge type.
        /// </summary>
        [Function(Name = "dbo.ClearPurgeHistory")]
        public int ClearPurgeHistory([Parameter(Name = "PurgeType", DbType = "Int")] int? purgeType)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), purgeType);
            return (int)result.ReturnValue;
        }
    }
}
