using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Reflection;

namespace SolneLio.AA.Server.DataContext
{
    /// <summary>
    /// LINQ to SQL access to the computers (tblComputer) and their collected event logs
    /// (tblComputerEventLog) of the ActiveAdministrator database.
    /// </summary>
    [Database(Name = "ActiveAdministrator")]
    public class AsmComputerDataContext : System.Data.Linq.DataContext
    {
        private static MappingSource mappingSource = new AttributeMappingSource();

        public AsmComputerDataContext(string connection) :
                base(connection, mappingSource)
        {
        }

        public Table<Computer> Computers
        {
            get { return this.GetTable<Computer>(); }
        }

        public Table<ComputerEventLog> ComputerEventLogs
        {
            get { return this.GetTable<ComputerEventLog>(); }
        }

        /// <summary>
        /// Every computer row, installed or not.
        /// </summary>
        [Function(Name = "dbo.GetComputerList")]
        public ISingleResult<Computer> GetComputerList()
        {
            IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod());
            return (ISingleResult<Computer>)result.ReturnValue;
        }

        [Function(Name = "dbo.GetComputer")]
        public ISingleResult<Computer> GetComputer([Parameter(Name = "ComputerID", DbType = "UniqueIdentifier")] Guid? computerID)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), computerID);
            return (ISingleResult<Computer>)result.ReturnValue;
        }
    }
}
