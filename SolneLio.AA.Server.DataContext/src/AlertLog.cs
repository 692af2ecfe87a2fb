using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace SolneLio.AA.Server.DataContext
{
    /// <summary>
    /// One audited event that matched an alert condition (see 026 CAlertLog).
    /// </summary>
    [Table(Name = "dbo.tblAlertLog")]
    public class AlertLog
    {
        [Column(DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true)]
        public Guid AlertLogID { get; set; }

        [Column(DbType = "UniqueIdentifier NOT NULL")]
        public Guid ComputerID { get; set; }

        [Column(DbType = "UniqueIdentifier NOT NULL")]
        public Guid AccountID { get; set; }

        [Column(DbType = "NVarChar(15)")]
        public string EventDefinitionCode { get; set; }

        [Column(DbType = "NVarChar(1024)")]
        public string ActionText { get; set; }

        [Column(DbType = "DateTime")]
        public DateTime? TimeGenerated { get; set; }

        [Column(DbType = "NVarChar(MAX)")]
        public string EventDump { get; set; }

        [Column(DbType = "DateTime NOT NULL")]
        public DateTime TimeAudited { get; set; }
    }
}
