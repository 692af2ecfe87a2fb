// Stand-in for a Windows Task Scheduler trigger that fires on the given week days.
namespace SolneLio.Common.TaskScheduler
{
    public class WeeklyTrigger : Trigger
    {
        private DaysOfTheWeek _weekDays;

        public WeeklyTrigger(short hour, short minutes, DaysOfTheWeek daysOfTheWeek) : base(hour, minutes)
        {
            _weekDays = daysOfTheWeek;
        }

        public DaysOfTheWeek WeekDays
        {
            get { return _weekDays; }
            set { _weekDays = value; }
        }
    }
}
