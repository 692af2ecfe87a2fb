/*
 * Defines an exception that carries a message and its causing exception.
 */
using System;

namespace SolneLio.Common.DbLibrary.Exceptions
{
    public class EventLogIsFullException : Exception
    {
        /// <summary>
        /// As the only constructor, it requires callers to pass both arguments.
        /// </summary>
        public EventLogIsFullException(string msg, Exception ex) : base(msg, ex) { }
    }
}
