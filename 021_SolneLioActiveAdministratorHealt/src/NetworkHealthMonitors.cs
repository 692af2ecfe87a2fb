/*
 * Checks whether a host can be reached with one ICMP echo request and reports the outcome as
 * HealthMonitoringResults. Its signature, taking the params and a target string, matches the
 * arguments HealthMonitoringTask passes by reflection.
 */
using System;
using System.Windows.Forms;

using Infragistics.UltraChart.Shared.Styles;
using Infragistics.UltraChart.Core.Layers;
using System.Net.NetworkInformation;
using SolneLio.Active_Administrator.Health_Monitoring;
using SolneLio.Active_Administrator.Common;


namespace SolneLio.Active_Administrator.Health_Monitoring
{
  public class NetworkHealthMonitors : HealthMonitorBase
  {
    public NetworkHealthMonitors()
    {
    }

    public HealthMonitoringResults Ping(HealthMonitoringParams healthParams, string target)
    {
			HealthMonitoringResults results = new HealthMonitoringResults();
			Ping pingSender = new Ping();
			
			try
			{
				PingReply reply = pingSender.Send(target);
				// Only Success counts as Default; any other status, such as a timeout, gives
				// Error, and the status name is kept as the message.
				if(reply.Status == IPStatus.Success)
				{
					results.ResultEventType = EventType.Default;
					results.Message = reply.Status.ToString();
				}
				else
				{
					results.ResultEventType = EventType.Error;
					results.Message = reply.Status.ToString();
				}
				
				return results;
			}
			catch (ArgumentNullException ex)
			{
				results.ResultEventType = EventType.Error;
				results.Exception = ex;
				return results;
			}
			catch (InvalidOperationException ex)
			{
				results.ResultEventType = EventType.Error;
				results.Exception = ex;
				return results;
			}
			catch (NotSupportedException ex)
			{
				results.ResultEventType = EventType.Error;
				results.Exception = ex;
				return results;
			}
			catch (System.Net.Sockets.SocketException ex)
			{
				results.ResultEventType = EventType.Error;
				results.Exception = ex;
				return results;
			}
    }
	}
}
