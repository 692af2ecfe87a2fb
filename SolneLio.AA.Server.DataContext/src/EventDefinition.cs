using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace SolneLio.AA.Server.DataContext
{
    /// <summary>
    /// One event definition: which audited event it describes and whether it is enabled (see 026
    /// CEventDefinition).
    /// </summary>
    [Table(Name = "dbo.tblEventDefinition")]
    public class EventDefinition
    {
        [Column(DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true)]
        public Guid EventDefinitionID { get; set; }

        [Column(DbType = "NVarChar(100)")]
        public string DefinitionName { get; set; }

        [Column(DbType = "NVarChar(50)")]
        public string DefinitionType { get; set; }

        [Column(DbType = "NVarChar(15)")]
        public string EventDefinitionCode { get; set; }

        [Column(DbType = "NVarChar(5)")]
        public string ADVersion { get; set; }

        [Column(DbType = "NVarChar(50)")]
        public string LogName { get; set; }

        [Column(DbType = "NVarChar(50)")]
        public string EventCategory { get; set; }

        [Column(DbType = "Int")]
        public int? EventCategoryID { get; set; }

        [Column(DbType = "NVarChar(50)")]
        public string EventSource { get; set; }

        [Column(DbType = "NVarChar(50)")]
        public string EventType { get; set; }

        [Column(DbType = "Int")]
        public int? EventTypeID { get; set; }

        [Column(DbType = "Int")]
        public int? EventCode { get; set; }

        [Column(DbType = "Float")]
        public double? Priority { get; set; }

        [Column(DbType = "Bit")]
        public bool? IsIncluded { get; set; }

        [Column(DbType = "Bit")]
        public bool? IsEnabled { get; set; }

        [Column(DbType = "Bit")]
        public bool? IsHidden { get; set; }
    }
}
