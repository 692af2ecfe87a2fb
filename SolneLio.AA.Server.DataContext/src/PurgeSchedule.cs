using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace SolneLio.AA.Server.DataContext
{
    /// <summary>
    /// When a purge runs: the mode (AsmScheduleMode), the start time and one-time date, the week days
    /// and the monthly type (AsmMonthlyScheduleType).
    /// </summary>
    [Table(Name = "dbo.tblPurgeSchedule")]
    public class PurgeSchedule
    {
        [Column(DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true)]
        public Guid ScheduleID { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int Mode { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int MonthlyScheduleType { get; set; }

        [Column(DbType = "DateTime NOT NULL")]
        public DateTime StartTime { get; set; }

        [Column(DbType = "DateTime NOT NULL")]
        public DateTime OnTimeStartDate { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool Monday { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool Tuesday { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool Wednesday { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool Thursday { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool Friday { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool Saturday { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool Sunday { get; set; }
    }
}
