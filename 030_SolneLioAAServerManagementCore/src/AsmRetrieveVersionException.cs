/*
 * Exception type named for a failure to retrieve a version; it adds no fields, and its
 * constructors forward message and inner exception to Exception.
 */
using System;
using System.Runtime.Serialization;

namespace SolneLio.AA.Server.Management.Core
{
    [Serializable]
    public class AsmRetrieveVersionException : Exception
    {
        public AsmRetrieveVersionException() { }
        public AsmRetrieveVersionException(string message) : base(message) { }
        public AsmRetrieveVersionException(string message, Exception inner) : base(message, inner) { }
        /// <summary>
        /// Deserialization constructor, so serialized copies restore the base message and inner
        /// exception.
        /// </summary>
        protected AsmRetrieveVersionException(
          SerializationInfo info,
          StreamingContext context)
            : base(info, context) { }
    }
}
