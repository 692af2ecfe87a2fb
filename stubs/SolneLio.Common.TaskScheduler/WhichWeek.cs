// Stand-in for the Windows Task Scheduler week-of-month values.
namespace SolneLio.Common.TaskScheduler
{
    public enum WhichWeek : short
    {
        FirstWeek = 1,
        SecondWeek = 2,
        ThirdWeek = 3,
        FourthWeek = 4,
        LastWeek = 5
    }
}
