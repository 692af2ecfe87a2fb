using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace SolneLio.AA.Server.DataContext
{
    /// <summary>
    /// Links an alert log purge setting to one event definition it includes or excludes.
    /// </summary>
    [Table(Name = "dbo.tblPurgeLogEventDefinition")]
    public class PurgeLogEventDefinition
    {
        [Column(DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true)]
        public Guid PurgeLogEventDefinitionID { get; set; }

        [Column(DbType = "UniqueIdentifier NOT NULL", Storage = "_PurgeID")]
        public Guid PurgeID
        {
            get { return this._PurgeID; }
            set { this._PurgeID = value; }
        }

        [Column(DbType = "UniqueIdentifier NOT NULL")]
        public Guid EventDefinitionID { get; set; }

        private Guid _PurgeID;
        private EntityRef<PurgeSetting> _PurgeSetting;

        [Association(Name = "PurgeSetting_PurgeLogEventDefinition", Storage = "_PurgeSetting", ThisKey = "PurgeID", OtherKey = "PurgeID", IsForeignKey = true, DeleteOnNull = true)]
        public PurgeSetting PurgeSetting
        {
            get { return this._PurgeSetting.Entity; }
            set
            {
                PurgeSetting previous = this._PurgeSetting.Entity;
                if (previous != value || !this._PurgeSetting.HasLoadedOrAssignedValue)
                {
                    if (previous != null)
                    {
                        this._PurgeSetting.Entity = null;
                        previous.PurgeLogEventDefinitions.Remove(this);
                    }
                    this._PurgeSetting.Entity = value;
                    if (value != null)
                    {
                        value.PurgeLogEventDefinitions.Add(this);
                        this._PurgeID = value.PurgeID;
                    }
                }
            }
        }
    }
}
