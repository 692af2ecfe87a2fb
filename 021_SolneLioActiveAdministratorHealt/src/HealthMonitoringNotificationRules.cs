/*
 * Holds a read-only description, sample count and sample rate, set once in the constructor;
 * ToString returns the description.
 */
namespace SolneLio.Active_Administrator.Health_Monitoring
{
	public class HealthMonitoringNotificationRules
	{
		private string _desc;
		private int _samples;
		private int _sampleRate;

		public HealthMonitoringNotificationRules(string desc, int samples, int sampleRate)
		{
			_desc = desc;
			_samples = samples;
			_sampleRate = sampleRate;
		}

		public int Samples
		{
			get { return _samples; }
		}

		public int SampleRate
		{
			get { return _sampleRate; }
		}

		public override string ToString()
		{
			return _desc;
		}
	}
}
