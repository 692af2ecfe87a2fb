using System;
using System.ServiceModel;
using System.Xml.Linq;

using SolneLio.AA.Server.Maintenance.Contracts;
using SolneLio.AA.Server.Notification.Contracts;

namespace SolneLio.AA.Server.Management.Core.Utilities
{
    /// <summary>
    /// Sends requests to the maintenance and notification services over WCF (029 MsServiceClient
    /// and NsServiceClient, endpoints from the application configuration). A reply that reports a
    /// failure is thrown as InvalidOperationException with the service's message.
    /// </summary>
    public static class AsmCommunicationsUtility
    {
        /// <summary>
        /// Makes the maintenance service reload its configuration and jobs.
        /// </summary>
        public static void ReloadMaintenanceService()
        {
            SendMaintenanceRequest(AsmCommunicationHelpers.BuildRequestHeader(AsmCommunicationHelpers.MS_RELOAD_SERVICE_ACTION));
        }

        /// <summary>
        /// Makes the maintenance service reload the service monitoring policy.
        /// </summary>
        public static void UpdateMaintenanceServiceMonitoringPolicy()
        {
            SendMaintenanceRequest(AsmCommunicationHelpers.BuildRequestHeader(AsmCommunicationHelpers.MS_RESETSMPOLICY_ACITON));
        }

        /// <summary>
        /// Gives the maintenance job with this id a new schedule and enabled state.
        /// </summary>
        public static void ResetMaintenanceSchedule(Guid jobId, AsmSchedule schedule, string name, bool enabled)
        {
            XDocument request = AsmCommunicationHelpers.BuildRequestHeader(AsmCommunicationHelpers.MS_RESET_SCHEDULE_ACTION);
            request.Root.Add(
                new XElement("Data",
                    new XElement("Name", name),
                    new XElement("Enabled", enabled),
                    new XElement("Schedule",
                        new XAttribute("id", jobId),
                        new XElement("Mode", (int)schedule.Mode),
                        new XElement("monthlyScheduleType", (int)schedule.MonthlyScheduleType),
                        new XElement("OneTimeStartDate", schedule.OneTimeStartDate),
                        new XElement("StartTime", schedule.StartTime),
                        new XElement("Monday", schedule.Monday),
                        new XElement("Tuesday", schedule.Tuesday),
                        new XElement("Wednesday", schedule.Wednesday),
                        new XElement("Thursday", schedule.Thursday),
                        new XElement("Friday", schedule.Friday),
                        new XElement("Saturday", schedule.Saturday),
                        new XElement("Sunday", schedule.Sunday))));

            SendMaintenanceRequest(request);
        }

        /// <summary>
        /// Makes the notification service reload its configuration.
        /// </summary>
        public static void ReloadNotificationService()
        {
            NsServiceClient client = new NsServiceClient();
            try
            {
                CheckResponse(client.Execute(AsmCommunicationHelpers.BuildRequestHeader(AsmCommunicationHelpers.NS_RELOAD_ACTION).ToString()));
                client.Close();
            }
            catch
            {
                client.Abort();
                throw;
            }
        }

        private static void SendMaintenanceRequest(XDocument request)
        {
            MsServiceClient client = new MsServiceClient();
            try
            {
                CheckResponse(client.Execute(request.ToString()));
                client.Close();
            }
            catch
            {
                client.Abort();
                throw;
            }
        }

        private static void CheckResponse(string response)
        {
            XDocument reply = XDocument.Parse(response);
            if (AsmCommunicationHelpers.ResponseHasErrors(reply))
                throw new InvalidOperationException(AsmCommunicationHelpers.GetResponseErrorMessage(reply));
        }
    }
}
