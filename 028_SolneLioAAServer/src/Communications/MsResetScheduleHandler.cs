/*
 * Updates one maintenance job's enabled flag and schedule from a request whose Data element holds
 * an Enabled value and a Schedule element with an id attribute. The schedule fields are copied
 * into a new AsmSchedule, and the job is looked up by that id in the current scheduler. The reply
 * carries code 0 on success and 1 when the scheduler is down or the job is missing.
 */
using System;
using System.Xml.Linq;
using SolneLio.AA.Server.ServiceCommunications;
using SolneLio.AA.Server.Maintenance.Contracts;
using SolneLio.AA.Server.Management.Core;
using SolneLio.AA.Server.Management.Core.Maintenance;

namespace SolneLio.AA.Server.Communications
{
    public class MsResetScheduleHandler : AsmServiceHostRequestHandler
    {
        #region constructors and destructors 

        public MsResetScheduleHandler()
        { }

        #endregion

        protected override XElement ExecuteCore(XDocument xmlData)
        {
            // While there is no scheduler or it has shut down, the request is answered with code 1
            // and the XML is not parsed.
            if (MsScheduler.Current != null && !MsScheduler.IsShutdown)
            {
                XElement xd = xmlData.Root.Element("Data");
                bool? enabled = (bool?) xd.Element("Enabled");
                XElement schedule = xd.Element("Schedule");
                Guid id = new Guid(schedule.Attribute("id").Value);
                AsmSchedule si = new AsmSchedule();
                    // Each missing day element defaults to false. For example, a schedule holding
                    // only <Monday>true</Monday> yields Monday true, the other six days false,
                    // Mode Daily and both dates DateTime.MinValue.
                    si.Friday = (bool?) schedule.Element("Friday") ?? false;
                    si.Monday = (bool?) schedule.Element("Monday") ?? false;
                    si.Saturday = (bool?) schedule.Element("Saturday") ?? false;
                    si.Sunday = (bool?) schedule.Element("Sunday") ?? false;
                    si.Thursday = (bool?) schedule.Element("Thursday") ?? false;
                    si.Tuesday = (bool?) schedule.Element("Tuesday") ?? false;
                    si.Wednesday = (bool?) schedule.Element("Wednesday") ?? false;
                    // Mode and monthlyScheduleType are read as integers and cast to their enums.
                    // The second element name starts in lower case, and XML names are
                    // case-sensitive.
                    si.Mode = (AsmScheduleMode?)(int?) schedule.Element("Mode") ?? AsmScheduleMode.Daily;
                    si.MonthlyScheduleType = (AsmMonthlyScheduleType?)(int?)schedule.Element("monthlyScheduleType") ?? AsmMonthlyScheduleType.TheX;

                    si.OneTimeStartDate = (DateTime?) schedule.Element("OneTimeStartDate") ?? DateTime.MinValue;
                    si.StartTime = (DateTime?) schedule.Element("StartTime") ?? DateTime.MinValue;

                MsScheduleJob job = MsScheduler.Current.GetJob(id);

                if (job != null)
                {
                    job.Enabled = enabled.Value;
                    job.SetSchedule(si);

                    return AsmCommunicationHelpers.CreateMessageResponseElement("Maintenance job successfully scheduled.", 0);
                }
                else
                    return AsmCommunicationHelpers.CreateMessageResponseElement("Maintenance job not found.", 1);
            }
            else
                return AsmCommunicationHelpers.CreateMessageResponseElement("The job scheduler is not running.", 1);
        }


    }
}
