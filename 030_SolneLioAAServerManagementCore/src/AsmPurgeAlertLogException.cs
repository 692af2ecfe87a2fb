/*
 * Exception type named for a failed alert log purge; it holds no extra state and passes message
 * and inner exception through to Exception.
 */
using System;
using System.Runtime.Serialization;

namespace SolneLio.AA.Server.Management.Core
{
    [Serializable]
    public class AsmPurgeAlertLogException : Exception
    {
        public AsmPurgeAlertLogException() { }
        public AsmPurgeAlertLogException(string message) : base(message) { }
        public AsmPurgeAlertLogException(string message, Exception inner) : base(message, inner) { }
        /// <summary>
        /// Deserialization constructor, so serialized copies restore the base message and inner
        /// exception.
        /// </summary>
        protected AsmPurgeAlertLogException(
          SerializationInfo info,
          StreamingContext context)
            : base(info, context) { }
    }
}
