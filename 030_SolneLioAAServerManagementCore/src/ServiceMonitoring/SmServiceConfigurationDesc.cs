/*
 * Takes a snapshot of one service's configuration on a given computer. CService supplies the start
 * mode and startup account, and ServiceController supplies the display name and status. Each
 * snapshot is stamped with its discovery time. GetServiceDescription catches every failure, logs
 * it and returns an instance flagged IsEmpty, so callers test IsEmpty instead of null.
 */
using System;
using SolneLio.AA.Server.Management.Core.Instrumentation;
using SolneLio.Common.CoreServices;

namespace SolneLio.AA.Server.Management.Core.ServiceMonitoring
{
	public class SmServiceConfigurationDesc
	{
		/// <summary>
		/// Stamps the local time of discovery. IsEmpty stays false.
		/// </summary>
		public SmServiceConfigurationDesc()
		{
			TimeDiscovered = DateTime.Now;
		}

		/// <summary>
		/// The empty instance leaves every name null and TimeDiscovered at DateTime.MinValue.
		/// </summary>
		private SmServiceConfigurationDesc(bool isEmpty)
		{
			IsEmpty = isEmpty;
		}

		public string ServiceName { get; set; }

		public string DisplayName { get; set; }

		public string StartupAccount { get; set; }

		public System.ServiceProcess.ServiceControllerStatus Status { get; set; }

		public System.ServiceProcess.ServiceStartMode StartMode { get; set; }
		
		public DateTime _TimeDiscovered { get; private set; }

		public DateTime TimeDiscovered { get; private set; }

		public bool IsEmpty { get; private set; }

		public static SmServiceConfigurationDesc GetServiceDescription(string computerName, string serviceName)
		{
			SmServiceConfigurationDesc desc;

			try
			{
				MsInstrumentation.WriteLogEntry("Getting service description for service {0} from computer {1}...", serviceName, computerName);
				desc = new SmServiceConfigurationDesc();
                // Each helper opens its own CService, and a throw from either one jumps to the
                // catch, discarding the partly filled snapshot.
                desc.StartMode = DoGetServiceStartMode(computerName, serviceName);
                desc.StartupAccount = DoGetServiceStartupAccount(computerName, serviceName);

				// ServiceController reads DisplayName and Status from the machine when they are
				// accessed, so errors from those reads also land in this try.
				System.ServiceProcess.ServiceController serv = new System.ServiceProcess.ServiceController(serviceName, computerName);
				desc.ServiceName = serviceName;
				desc.DisplayName = serv.DisplayName;
				desc.Status = serv.Status;

				MsInstrumentation.WriteLogEntry("Finished getting service description for service {0} from computer {1}...", serviceName, computerName);

				return desc;
			}
			catch (Exception exc)
			{
				string message = string.Format("Service information for service {0} on server {1} could not be retrieved.", 
					serviceName, computerName);
				MsInstrumentation.WriteLogEntry(message);
				MsInstrumentation.TraceException(exc);
			}

			// Reached only after a failure, so callers get an empty marker, never null.
			return new SmServiceConfigurationDesc(true);
		}

        private static System.ServiceProcess.ServiceStartMode DoGetServiceStartMode(string computer, string serviceName)
        {
            // Disabled is the starting value, so any StartType outside the three listed cases is
            // reported as Disabled.
            System.ServiceProcess.ServiceStartMode startupMode = System.ServiceProcess.ServiceStartMode.Disabled;
            CService service = new CService(computer, serviceName);

            switch (service.StartType)
            {
                case ServiceStartTypeEnum.scAutomatic:
                    startupMode = System.ServiceProcess.ServiceStartMode.Automatic;
                    break;
                case ServiceStartTypeEnum.scManual:
                    startupMode = System.ServiceProcess.ServiceStartMode.Manual;
                    break;
                case ServiceStartTypeEnum.scDisabled:
                    startupMode = System.ServiceProcess.ServiceStartMode.Disabled;
                    break;
                default:
                    break;
            }

            return startupMode;
        }

        private static string DoGetServiceStartupAccount(string computer, string serviceName)
        {
            CService service = new CService(computer, serviceName);
            // Returns the account exactly as CService reports it, with no checking.
            return service.ServiceStartName;
        }
	}
}
