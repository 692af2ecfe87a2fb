/*
 * Pairs a repeat interval with a units label, one hour labeled Hour by default, and formats them
 * for display.
 */
using System;

namespace SolneLio.Active_Administrator.Health_Monitoring
{
  public class Schedule
  {
    private TimeSpan _timespan;
    private string _units;

    public Schedule()
    {
      _timespan = new TimeSpan(1, 0, 0);
      _units = "Hour";
    }

    public Schedule(TimeSpan timespan, string units)
    {
      _timespan = timespan;
      _units = units;
    }


    public TimeSpan TimeSpan
    {
      get { return _timespan; }
    }

    public override string ToString()
    {
      // Picks the TimeSpan component that matches the units text and follows it directly with that
      // text; the default Hour label matches no branch and yields Every Hour.
      if (_units == "Days")
        return "Every " + _timespan.Days + _units;
      else if (_units == "Hours")
        return "Every " + _timespan.Hours + _units;
      else if (_units == "Minutes")
        return "Every " + _timespan.Minutes + _units;
      else if (_units == "Seconds")
        return "Every " + _timespan.Seconds + _units;
      else return "Every " + _units;
    }
  }
}
