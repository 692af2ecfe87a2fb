/*
 * Exception type named for a failure to retrieve agent status; it adds no fields and relies
 * entirely on Exception for message and inner exception.
 */
using System;
using System.Runtime.Serialization;


namespace SolneLio.AA.Server.Management.Core
{
    [Serializable]
    public class AsmRetrieveAgentStatusException : Exception
    {
        public AsmRetrieveAgentStatusException() { }
        public AsmRetrieveAgentStatusException(string message) : base(message) { }
        public AsmRetrieveAgentStatusException(string message, Exception inner) : base(message, inner) { }
        /// <summary>
        /// Deserialization constructor, so serialized copies restore the base message and inner
        /// exception.
        /// </summary>
        protected AsmRetrieveAgentStatusException(
          SerializationInfo info,
          StreamingContext context)
            : base(info, context) { }
    }
}
