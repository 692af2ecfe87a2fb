using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace SolneLio.AA.Server.DataContext
{
    /// <summary>
    /// The settings of one purge type (AsmPurgeType): whether it runs, what it keeps, its schedule and,
    /// for the alert log, the event definitions it includes or excludes.
    /// </summary>
    [Table(Name = "dbo.tblPurgeSetting")]
    public class PurgeSetting
    {
        public PurgeSetting()
        {
            this._PurgeLogEventDefinitions = new EntitySet<PurgeLogEventDefinition>(
                item => item.PurgeSetting = this, item => item.PurgeSetting = null);
        }

        [Column(DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true)]
        public Guid PurgeID { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int PurgeType { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool Enabled { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int NumberOfDays { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int NumberOfGPOBackups { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool ShrinkDb { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int ExcludeMode { get; set; }

        [Column(DbType = "UniqueIdentifier NOT NULL", Storage = "_ScheduleId")]
        public Guid ScheduleId
        {
            get { return this._ScheduleId; }
            set { this._ScheduleId = value; }
        }

        private Guid _ScheduleId;
        private EntityRef<PurgeSchedule> _Schedule;
        private EntitySet<PurgeLogEventDefinition> _PurgeLogEventDefinitions;

        [Association(Name = "PurgeSchedule_PurgeSetting", Storage = "_Schedule", ThisKey = "ScheduleId", OtherKey = "ScheduleID", IsForeignKey = true)]
        public PurgeSchedule Schedule
        {
            get { return this._Schedule.Entity; }
            set
            {
                this._Schedule.Entity = value;
                this._ScheduleId = (value != null) ? value.ScheduleID : default(Guid);
            }
        }

        [Association(Name = "PurgeSetting_PurgeLogEventDefinition", Storage = "_PurgeLogEventDefinitions", ThisKey = "PurgeID", OtherKey = "PurgeID")]
        public EntitySet<PurgeLogEventDefinition> PurgeLogEventDefinitions
        {
            get { return this._PurgeLogEventDefinitions; }
            set { this._PurgeLogEventDefinitions.Assign(value); }
        }
    }
}
