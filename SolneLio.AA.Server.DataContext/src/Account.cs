using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace SolneLio.AA.Server.DataContext
{
    /// <summary>
    /// One account that performed an audited action (see 026 CAccount).
    /// </summary>
    [Table(Name = "dbo.tblAccount")]
    public class Account
    {
        [Column(DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true)]
        public Guid AccountID { get; set; }

        [Column(DbType = "NVarChar(255) NOT NULL")]
        public string AccountDisplayName { get; set; }

        [Column(DbType = "NVarChar(50)")]
        public string AccountSid { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string DistinguishedName { get; set; }

        [Column(DbType = "NChar(2)")]
        public string AccountScope { get; set; }

        [Column(DbType = "NChar(1)")]
        public char? AccountType { get; set; }
    }
}
