using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace SolneLio.AA.Server.DataContext
{
    /// <summary>
    /// One mail recipient of a service monitoring policy. Removing it from the policy's EmailAddresses
    /// deletes the row.
    /// </summary>
    [Table(Name = "dbo.tblServiceMonitorPolicyEmailAddress")]
    public class ServiceMonitorPolicyEmailAddress
    {
        [Column(DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true)]
        public Guid EmailAddressID { get; set; }

        [Column(DbType = "UniqueIdentifier NOT NULL", Storage = "_PolicyID")]
        public Guid PolicyID
        {
            get { return this._PolicyID; }
            set { this._PolicyID = value; }
        }

        [Column(DbType = "NVarChar(255) NOT NULL")]
        public string EmailAddress { get; set; }

        private Guid _PolicyID;
        private EntityRef<ServiceMonitorPolicy> _ServiceMonitorPolicy;

        [Association(Name = "ServiceMonitorPolicy_EmailAddress", Storage = "_ServiceMonitorPolicy", ThisKey = "PolicyID", OtherKey = "PolicyID", IsForeignKey = true, DeleteOnNull = true)]
        public ServiceMonitorPolicy ServiceMonitorPolicy
        {
            get { return this._ServiceMonitorPolicy.Entity; }
            set
            {
                ServiceMonitorPolicy previous = this._ServiceMonitorPolicy.Entity;
                if (previous != value || !this._ServiceMonitorPolicy.HasLoadedOrAssignedValue)
                {
                    if (previous != null)
                    {
                        this._ServiceMonitorPolicy.Entity = null;
                        previous.EmailAddresses.Remove(this);
                    }
                    this._ServiceMonitorPolicy.Entity = value;
                    if (value != null)
                    {
                        value.EmailAddresses.Add(this);
                        this._PolicyID = value.PolicyID;
                    }
                }
            }
        }
    }
}
