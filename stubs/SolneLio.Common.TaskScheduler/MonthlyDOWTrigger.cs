// Stand-in for a Windows Task Scheduler trigger that fires on a week day of a given week (first
// Monday, last Friday, ...) of the given months.
namespace SolneLio.Common.TaskScheduler
{
    public class MonthlyDOWTrigger : Trigger
    {
        private DaysOfTheWeek _weekDays;
        private WhichWeek _weeks;
        private MonthsOfTheYear _months;

        public MonthlyDOWTrigger(short hour, short minutes, DaysOfTheWeek daysOfTheWeek, WhichWeek whichWeeks, MonthsOfTheYear months) : base(hour, minutes)
        {
            _weekDays = daysOfTheWeek;
            _weeks = whichWeeks;
            _months = months;
        }
    }
}
