/*
 * Exception for a report lookup by numeric ID that fails.
 */
using System;

namespace SolneLio.Active_Administrator.Auditing
{
    public class AuditingDataException : Exception
    {
        /// <summary>
        /// The ID goes into the message, e.g. 42 gives "ID of 42.", which covers both the
        /// missing-report and duplicate-report cases.
        /// </summary>
        public AuditingDataException(long id) : base("There was an error retrieving a report with the ID of " + id + ".\n\nEither the report cannot be found or more than one report has been found.")
        {
        }
    }
}
