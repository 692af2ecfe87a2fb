/*
 * Holds the startup account of one service and is built only through GetServiceAccount. That
 * method fills StartupAccount from the installed service's start name and leaves it null when the
 * service isn't installed; Password is never set here.
 */
using System;
using System.Linq;
using System.ServiceProcess;

namespace SolneLio.AA.Server.Configuration.Installation
{
    public class AsmAAServiceAccountInfo
    {
        private AsmAAServiceAccountInfo(AAServices service)
        {
            Service = service;
        }

        public string FriendlyName
        {
            get
            {
                return Service.GetFriendlyName();
            }


        }
        public AAServices Service { get; set; }
        public string StartupAccount { get; set; }
        public string Password { get; set; }

        public bool IsServiceInstalled
        {
            get
            {
                // Enumerates every service on the local machine on each read and compares exact
                // service names from GetServiceName.
                return ServiceController.GetServices().Where(item => item.ServiceName == Service.GetServiceName()).Any();

            }
        }

        public static AsmAAServiceAccountInfo GetServiceAccount(AAServices service)
        {
            AsmAAServiceAccountInfo result = new AsmAAServiceAccountInfo(service);

            if (result.IsServiceInstalled)
            {

                // Reads the service on this machine by its service name, not its display name.
                SolneLio.Common.CoreServices.CService srv = new SolneLio.Common.CoreServices.CService(Environment.MachineName, service.GetServiceName());
                string accountName = srv.ServiceStartName;
                result.StartupAccount = accountName;
            }
            return result;

        }
    }
}
