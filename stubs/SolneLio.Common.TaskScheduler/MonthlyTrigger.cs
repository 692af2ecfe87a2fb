// Stand-in for a Windows Task Scheduler trigger that fires on the given days of the given months.
namespace SolneLio.Common.TaskScheduler
{
    public class MonthlyTrigger : Trigger
    {
        private int[] _days;
        private MonthsOfTheYear _months;

        public MonthlyTrigger(short hour, short minutes, int[] daysOfMonth, MonthsOfTheYear months) : base(hour, minutes)
        {
            _days = daysOfMonth;
            _months = months;
        }
    }
}
