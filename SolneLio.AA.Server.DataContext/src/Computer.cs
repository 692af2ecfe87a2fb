using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace SolneLio.AA.Server.DataContext
{
    /// <summary>
    /// One domain controller row of tblComputer (see 026 CComputer); IsInstalled false marks a removed computer.
    /// </summary>
    [Table(Name = "dbo.tblComputer")]
    public class Computer
    {
        [Column(DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true)]
        public Guid ComputerID { get; set; }

        [Column(DbType = "NVarChar(100) NOT NULL")]
        public string DomainName { get; set; }

        [Column(DbType = "NVarChar(255) NOT NULL")]
        public string ComputerName { get; set; }

        [Column(DbType = "NVarChar(5)")]
        public string ADVersion { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string AgentComputerName { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool IsInstalled { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool SAMEnabled { get; set; }
    }
}
