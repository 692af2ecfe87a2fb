// Stand-in for a Windows Task Scheduler trigger: the start time of day and the repetition within
// the day (both in minutes; 0 means no repetition).
namespace SolneLio.Common.TaskScheduler
{
    public abstract class Trigger
    {
        private short _startHour;
        private short _startMinute;
        private int _durationMinutes;
        private int _intervalMinutes;

        protected Trigger(short hour, short minutes)
        {
            _startHour = hour;
            _startMinute = minutes;
        }

        public short StartHour
        {
            get { return _startHour; }
            set { _startHour = value; }
        }

        public int DurationMinutes
        {
            get { return _durationMinutes; }
            set { _durationMinutes = value; }
        }

        public int IntervalMinutes
        {
            get { return _intervalMinutes; }
            set { _intervalMinutes = value; }
        }
    }
}
