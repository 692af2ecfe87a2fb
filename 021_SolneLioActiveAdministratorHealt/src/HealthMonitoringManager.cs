/*
 * Holds one process-wide registry of HealthMonitoringTest objects keyed by integer, reached
 * through the Instance property, which creates the manager on first use.
 */
using System.Collections.Generic;

namespace SolneLio.Active_Administrator.Health_Monitoring
{
  public class HealthMonitoringManager
  {
    private static object _lockObject = "For locking";
    private static HealthMonitoringManager _manager;
    private static Dictionary<int, HealthMonitoringTest> _runningTests;

    private HealthMonitoringManager()
    {
      // The static dictionary exists only after Instance has run this constructor once.
      _runningTests = new Dictionary<int, HealthMonitoringTest>();
    }

    public static HealthMonitoringManager Instance
    {
      get
      {
        // The lock covers only the creation of the single instance; reads and writes of the
        // dictionary below do not take it.
        lock (_lockObject)
        {
          if (_manager == null)
            _manager = new HealthMonitoringManager();
        }
        return _manager;
      }
    }

    public Dictionary<int, HealthMonitoringTest>.ValueCollection RunningTests
    {
      get { return _runningTests.Values; }
    }

    public HealthMonitoringTest GetTest(int key)
    {
      if (_runningTests.ContainsKey(key))
        return _runningTests[key];
      else
        return null;
    }

    public void AddTest(int key, HealthMonitoringTest test)
    {
      // Throws ArgumentException if the key is already present; ReplaceTest overwrites instead.
      _runningTests.Add(key, test);
    }

    public void ReplaceTest(int key, HealthMonitoringTest test)
    {
      if (_runningTests.ContainsKey(key))
        _runningTests[key] = test;
      else
        _runningTests.Add(key, test);
    }
  }
}
