// Stand-in for a Windows Task Scheduler trigger that fires every day at the start time.
namespace SolneLio.Common.TaskScheduler
{
    public class DailyTrigger : Trigger
    {
        public DailyTrigger(short hour, short minutes) : base(hour, minutes)
        {
        }
    }
}
