using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Reflection;

namespace SolneLio.AA.Server.DataContext
{
    /// <summary>
    /// LINQ to SQL access to the purge settings (tblPurgeSetting), their schedules (tblPurgeSchedule) and
    /// the event definitions an alert log purge includes or excludes (tblPurgeLogEventDefinition).
    /// </summary>
    [Database(Name = "ActiveAdministrator")]
    public class AsmPurgeSettingsDataContext : System.Data.Linq.DataContext
    {
        private static MappingSource mappingSource = new AttributeMappingSource();

        public AsmPurgeSettingsDataContext(string connection) :
                base(connection, mappingSource)
        {
        }

        public Table<PurgeSetting> PurgeSettings
        {
            get { return this.GetTable<PurgeSetting>(); }
        }

        public Table<PurgeSchedule> PurgeSchedules
        {
            get { return this.GetTable<PurgeSchedule>(); }
        }

        public Table<PurgeLogEventDefinition> PurgeLogEventDefinitions
        {
            get { return this.GetTable<PurgeLogEventDefinition>(); }
        }

        /// <summary>
        /// The settings row of one purge type.
        /// </summary>
        [Function(Name = "dbo.GetPurgeSetting")]
        public ISingleResult<PurgeSetting> GetPurgeSetting([Parameter(Name = "PurgeType", DbType = "Int")] int? purgeType)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), purgeType);
            return (ISingleResult<PurgeSetting>)result.ReturnValue;
        }

        /// <summary>
        /// Deletes the event definition links of one purge setting.
        /// </summary>
        [Function(Name = "dbo.DeletePurgeLogEventDefinitions")]
        public int DeletePurgeLogEventDefinitions([Parameter(Name = "PurgeID", DbType = "UniqueIdentifier")] Guid? purgeID)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), purgeID);
            return (int)result.ReturnValue;
        }
    }
}
