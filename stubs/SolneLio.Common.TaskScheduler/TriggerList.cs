// Stand-in for the Windows Task Scheduler trigger list of a task.
using System.Collections.Generic;

namespace SolneLio.Common.TaskScheduler
{
    public class TriggerList : List<Trigger>
    {
    }
}
