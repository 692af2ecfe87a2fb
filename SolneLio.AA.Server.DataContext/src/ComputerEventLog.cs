using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace SolneLio.AA.Server.DataContext
{
    /// <summary>
    /// The newest event collected from one event log of a computer (see 026 CComputerEventLog).
    /// </summary>
    [Table(Name = "dbo.tblComputerEventLog")]
    public class ComputerEventLog
    {
        [Column(DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true)]
        public Guid ComputerEventLogID { get; set; }

        [Column(DbType = "UniqueIdentifier NOT NULL", Storage = "_ComputerID")]
        public Guid ComputerID
        {
            get { return this._ComputerID; }
            set { this._ComputerID = value; }
        }

        [Column(DbType = "NVarChar(50) NOT NULL")]
        public string EventLog { get; set; }

        [Column(DbType = "NVarChar(50)")]
        public string DisplayName { get; set; }

        [Column(DbType = "DateTime")]
        public DateTime? MaxTimeGenerated { get; set; }

        [Column(DbType = "Int")]
        public int? MaxRecordNumber { get; set; }

        private Guid _ComputerID;
        private EntityRef<Computer> _Computer;

        [Association(Name = "Computer_ComputerEventLog", Storage = "_Computer", ThisKey = "ComputerID", OtherKey = "ComputerID", IsForeignKey = true)]
        public Computer Computer
        {
            get { return this._Computer.Entity; }
            set
            {
                this._Computer.Entity = value;
                this._ComputerID = (value != null) ? value.ComputerID : default(Guid);
            }
        }
    }
}
