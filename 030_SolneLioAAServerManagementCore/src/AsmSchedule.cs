using System;
using System.Data.Common;
using System.Data.SqlClient;
using System.Text;

namespace SolneLio.AA.Server.Management.Core
{
    /// <summary>
    /// Represents a database schedule
    /// </summary>
    public class AsmSchedule
    {
        /// <summary>
        /// Creates a new instance of an AsmSchedule class
        /// </summary>
        public AsmSchedule()
        {
            // A new schedule starts at the current local time for both the recurring start time
            // and the one-time date.
            this.StartTime = DateTime.Now;
            this.OneTimeStartDate = DateTime.Now;
        }

        /// <summary>
        /// Gets or sets the ID of the schedule
        /// </summary>
        public Guid ScheduleId { get; set; }

        /// <summary>
        /// Gets or sets the schedule mode
        /// </summary>
        public AsmScheduleMode Mode { get; set; }

        /// <summary>
        /// Gets or sets the monthly schedule type
        /// </summary>
        public AsmMonthlyScheduleType MonthlyScheduleType { get; set; }

        /// <summary>
        /// Gets or sets the start time of the schedule
        /// </summary>
        public DateTime StartTime { get; set; }

        /// <summary>
        /// Gets or sets the one-time start date of the schedule
        /// </summary>
        public DateTime OneTimeStartDate { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the schedule
        /// should run on Monday
        /// </summary>
        public bool Monday { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the schedule
        /// should run on Tuesday
        /// </summary>
        public bool Tuesday { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the schedule
        /// should run on Wednesday
        /// </summary>
        public bool Wednesday { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the schedule
        /// should run on Thursday
        /// </summary>
        public bool Thursday { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the schedule
        /// should run on Friday
        /// </summary>
        public bool Friday { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the schedule
        /// should run on Saturday
        /// </summary>
        public bool Saturday { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the schedule
        /// should run on Sunday
        /// </summary>
        public bool Sunday { get; set; }

        /// <summary>
        /// This builds a multi-line description with one fact per line. Weekly schedules list each
        /// selected day on its own line, starting from Sunday.
        /// </summary>
        public string GetDescription()
        {
            StringBuilder output = new StringBuilder();

            // A one-time schedule uses OneTimeStartDate for both date and time. Every other mode
            // uses only the time of day from StartTime.
            if (this.Mode == AsmScheduleMode.OneTime)
            {
                output.AppendLine(string.Format("Occurs once on {0} at {1}", this.OneTimeStartDate.ToShortDateString(), this.OneTimeStartDate.ToShortTimeString()));
            }
            else if (this.Mode == AsmScheduleMode.Daily)
            {
                output.AppendLine(string.Format("Occurs daily at {0}", this.StartTime.ToShortTimeString()));
            }
            else if (this.Mode == AsmScheduleMode.Weekly)
            {
                output.AppendLine(string.Format("Occurs weekly at {0} on days:", this.StartTime.ToShortTimeString()));
                if (this.Sunday)
                {
                    output.AppendLine("Sunday");
                }
                if (this.Monday)
                {
                    output.AppendLine("Monday");
                }
                if (this.Tuesday)
                {
                    output.AppendLine("Tuesday");
                }
                if (this.Wednesday)
                {
                    output.AppendLine("Wednesday");
                }
                if (this.Thursday)
                {
                    output.AppendLine("Thursday");
                }
                if (this.Friday)
                {
                    output.AppendLine("Friday");
                }
                if (this.Saturday)
                {
                    output.AppendLine("Saturday");
                }
            }
            else if (this.Mode == AsmScheduleMode.Monthly)
            {
                // Any monthly type other than FirstDay is described as the last day of the month.
                if (this.MonthlyScheduleType == AsmMonthlyScheduleType.FirstDay)
                {
                    output.AppendLine(string.Format("Occurs on the first day of each month at {0}", this.StartTime.ToShortTimeString()));
                }
                else
                {
                    output.AppendLine(string.Format("Occurs on the last day of each month at {0}", this.StartTime.ToShortTimeString()));
                }
            }

            // Trim drops the newline that the final AppendLine adds. A mode not covered above
            // yields an empty string.
            string outputString = output.ToString().Trim();
            if (outputString.EndsWith(","))
            {
                outputString = outputString.Remove(outputString.Length - 1, 1);
            }

            return outputString;
        }

        /// <summary>
        /// Returns a string representation of the schedule object
        /// </summary>
        /// <returns>A string reprentation of the schedule object</returns>
        public override string ToString()
        {
            StringBuilder output = new StringBuilder();

            if (this.Mode == AsmScheduleMode.OneTime)
            {
                output.AppendLine(string.Format("Occurs once on {0} at {1}", this.OneTimeStartDate.ToShortDateString(), this.OneTimeStartDate.ToShortTimeString()));
            }
            else if (this.Mode == AsmScheduleMode.Daily)
            {
                output.AppendLine(string.Format("Occurs daily at {0}", this.StartTime.ToShortTimeString()));
            }
            else if (this.Mode == AsmScheduleMode.Weekly)
            {
                // The trailing space is kept here and removed by the Trim below when no day is
                // selected, which leaves "...on days:".
                output.Append(string.Format("Occurs weekly at {0} on days: ", this.StartTime.ToShortTimeString()));

                if (this.Sunday)
                {
                    output.Append("Sunday, ");
                }
                if (this.Monday)
                {
                    output.Append("Monday, ");
                }
                if (this.Tuesday)
                {
                    output.Append("Tuesday, ");
                }
                if (this.Wednesday)
                {
                    output.Append("Wednesday, ");
                }
                if (this.Thursday)
                {
                    output.Append("Thursday, ");
                }
                if (this.Friday)
                {
                    output.Append("Friday, ");
                }
                if (this.Saturday)
                {
                    // Saturday is the last day in the list, so it gets no separator.
                    output.Append("Saturday");
                }
            }
            else if (this.Mode == AsmScheduleMode.Monthly)
            {
                if (this.MonthlyScheduleType == AsmMonthlyScheduleType.FirstDay)
                {
                    output.AppendLine(string.Format("Occurs on the first day of each month at {0}", this.StartTime.ToShortTimeString()));
                }
                else
                {
                    output.AppendLine(string.Format("Occurs on the last day of each month at {0}", this.StartTime.ToShortTimeString()));
                }
            }

            // When Saturday is not selected the text ends in ", ". Trim removes the space, and the
            // comma check removes the comma. For example, Monday and Friday give "...on days:
            // Monday, Friday".
            string outputString = output.ToString().Trim();
            if (outputString.EndsWith(","))
            {
                outputString = outputString.Remove(outputString.Length - 1, 1);
            }

            return outputString;
        }
    }
}
