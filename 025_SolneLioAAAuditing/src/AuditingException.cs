using System;
using System.Runtime.Serialization;

namespace SolneLio.AA.Auditing
{
    /// <summary>
    /// Exception thrown to indicate any error regarding audit entries
    /// </summary>
    [Serializable]
    public class AuditingException : Exception
    {
        /// <summary>
        /// Creates a new instance of AuditingException
        /// </summary>
        public AuditingException() { }

        /// <summary>
        /// Creates a new instance of AuditingException with the passed in message
        /// </summary>
        public AuditingException(string message)
            : base(message) { }

        /// <summary>
        /// Creates a new instance of AuditingException with the passed in message and inner exception
        /// </summary>
        public AuditingException(string message, Exception inner)
            : base(message, inner) { }

        /// <summary>
        /// Required constructor for serialization
        /// </summary>
        protected AuditingException(SerializationInfo info, StreamingContext context)
            : base(info, context) { }
    }
}
