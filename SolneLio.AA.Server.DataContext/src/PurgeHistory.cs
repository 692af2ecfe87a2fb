using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace SolneLio.AA.Server.DataContext
{
    /// <summary>
    /// One purge run: who ran it, when, how many rows or files it removed and with which options.
    /// EventDefinitions holds the event definition codes joined by commas.
    /// </summary>
    [Table(Name = "dbo.tblPurgeHistory")]
    public class PurgeHistory
    {
        [Column(DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true)]
        public Guid PurgeHistoryID { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int PurgeType { get; set; }

        [Column(DbType = "DateTime NOT NULL")]
        public DateTime Date { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string Account { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int Count { get; set; }

        [Column(DbType = "NVarChar(50)")]
        public string Method { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int ExcludeMode { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool Shrink { get; set; }

        [Column(DbType = "NVarChar(MAX)")]
        public string EventDefinitions { get; set; }
    }
}
