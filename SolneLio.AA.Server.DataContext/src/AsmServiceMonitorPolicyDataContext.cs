using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Reflection;

namespace SolneLio.AA.Server.DataContext
{
    /// <summary>
    /// LINQ to SQL access to the service monitoring policies (tblServiceMonitorPolicy) and their mail
    /// recipients (tblServiceMonitorPolicyEmailAddress).
    /// </summary>
    [Database(Name = "ActiveAdministrator")]
    public class AsmServiceMonitorPolicyDataContext : System.Data.Linq.DataContext
    {
        private static MappingSource mappingSource = new AttributeMappingSource();

        public AsmServiceMonitorPolicyDataContext(string connection) :
                base(connection, mappingSource)
        {
        }

        public Table<ServiceMonitorPolicy> ServiceMonitorPolicies
        {
            get { return this.GetTable<ServiceMonitorPolicy>(); }
        }

        public Table<ServiceMonitorPolicyEmailAddress> ServiceMonitorPolicyEmailAddresses
        {
            get { return this.GetTable<ServiceMonitorPolicyEmailAddress>(); }
        }
    }
}
