using System;
using System.Data.Linq.Mapping;

namespace SolneLio.Support.Diagnostics.AA.ObjectModel
{
    /// <summary>
    /// One row of the configuration table: a setting name and its value as text.
    /// </summary>
    [Table(Name = "dbo.tblConfig")]
    public class TblConfig
    {
        [Column(DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true)]
        public Guid ConfigID { get; set; }

        [Column(DbType = "NVarChar(15)")]
        public string ConfigName { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string ConfigValue { get; set; }
    }
}
