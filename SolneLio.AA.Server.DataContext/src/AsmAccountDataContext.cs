using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Reflection;

namespace SolneLio.AA.Server.DataContext
{
    /// <summary>
    /// LINQ to SQL access to the audited accounts (tblAccount).
    /// </summary>
    [Database(Name = "ActiveAdministrator")]
    public class AsmAccountDataContext : System.Data.Linq.DataContext
    {
        private static MappingSource mappingSource = new AttributeMappingSource();

        public AsmAccountDataContext(string connection) :
                base(connection, mappingSource)
        {
        }

        public Table<Account> Accounts
        {
            get { return this.GetTable<Account>(); }
        }

        [Function(Name = "dbo.GetAccount")]
        public ISingleResult<Account> GetAccount([Parameter(Name = "AccountID", DbType = "UniqueIdentifier")] Guid? accountID)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), accountID);
            return (ISingleResult<Account>)result.ReturnValue;
        }
    }
}
