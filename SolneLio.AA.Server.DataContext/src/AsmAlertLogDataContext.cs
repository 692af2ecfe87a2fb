using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Reflection;

namespace SolneLio.AA.Server.DataContext
{
    /// <summary>
    /// LINQ to SQL access to the alert log (tblAlertLog): the events that matched an alert condition.
    /// </summary>
    [Database(Name = "ActiveAdministrator")]
    public class AsmAlertLogDataContext : System.Data.Linq.DataContext
    {
        private static MappingSource mappingSource = new AttributeMappingSource();

        public AsmAlertLogDataContext(string connection) :
                base(connection, mappingSource)
        {
        }

        public Table<AlertLog> AlertLogs
        {
            get { return this.GetTable<AlertLog>(); }
        }

        /// <summary>
        /// Every alert log row.
        /// </summary>
        [Function(Name = "dbo.GetAlertLogList")]
        public ISingleResult<AlertLog> GetAlertLogList()
        {
            IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod());
            return (ISingleResult<AlertLog>)result.ReturnValue;
        }
    }
}
