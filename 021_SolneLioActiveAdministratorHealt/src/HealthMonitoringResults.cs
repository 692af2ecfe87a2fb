/*
 * Carries the outcome of one monitor call: its event type plus, when set, an exception or a
 * message. Ping fills Message from the reply status, or Exception on a caught error.
 */
using System;

namespace SolneLio.Active_Administrator.Health_Monitoring
{
  public class HealthMonitoringResults
  {
    private Common.EventType _eventType;
    private Exception _exception;
    private string _message;

    public HealthMonitoringResults()
    {
    }

		public Common.EventType ResultEventType
    {
      get { return _eventType; }
      set { _eventType = value; }
    }

    public Exception Exception
    {
      get { return _exception; }
      set { _exception = value; }
    }

    public string Message
    {
      get { return _message; }
      set { _message = value; }
    }
  }
}
