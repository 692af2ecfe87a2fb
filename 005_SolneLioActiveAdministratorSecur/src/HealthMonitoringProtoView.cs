/*
 * Sets up a view under the scheduling-center module with one entry: a key, the caption
 * "Replication Statistics" and a new sample chart control. The constructor passes all three to
 * Init.
 */
using System;
using System.Windows.Forms;
using Common = SolneLio.Active_Administrator.Common;


namespace SolneLio.Active_Administrator.Security.UI
{
    public class HealthMonitoringProtoView : Common.FrameworkView
    {
        private Common.ModuleEnums module = Common.ModuleEnums.SCHEDULING_CENTER;

        protected String[] keys = { "HealthMonitoringProto_KeyForTab1" };

        private String[] captions = { "Replication Statistics" };

        private Control[] controls = { new SampleChartControl() };

        public HealthMonitoringProtoView()
        {
            // Field initializers run before this constructor body, so keys, captions and controls
            // are already filled when they reach Init.
            Init(module, keys, captions, controls);
        }
    }
}
