/*
 * Specializes the action-carrying list view item to also hold an MsPurgeSettings value, passed to
 * the constructor or set later, and left null otherwise.
 */
using SolneLio.AA.Server.Management.Core.Maintenance.Purging;

namespace SolneLio.AA.ServerManagement
{
    public class AsmMaintenanceListViewItem : AsmListViewItem
    {
        public AsmMaintenanceListViewItem()
        {
        }

        public AsmMaintenanceListViewItem(MsPurgeSettings purgeSettings)
        {
            PurgeSettings = purgeSettings;
        }

        public MsPurgeSettings PurgeSettings { get; set; }
    }
}
