using System;

namespace SolneLio.AA.Server.Management.Core
{
    /// <summary>
    /// Exception thrown when a schedule can't be found in the list
    /// </summary>
    public class AsmScheduleNotFoundException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AsmScheduleNotFoundException"/> class.
        /// </summary>
        public AsmScheduleNotFoundException()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AsmScheduleNotFoundException"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        public AsmScheduleNotFoundException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AsmScheduleNotFoundException"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="inner">The inner.</param>
        public AsmScheduleNotFoundException(string message, Exception inner)
            : base(message, inner) 
        { 
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AsmScheduleNotFoundException"/> class.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        protected AsmScheduleNotFoundException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) 
        { 
        }
    }
}
