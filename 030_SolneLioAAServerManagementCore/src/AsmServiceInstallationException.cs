/*
 * Exception type named for a failed service installation; it holds no extra state and passes
 * message and inner exception through to Exception unchanged.
 */
using System;
using System.Runtime.Serialization;

namespace SolneLio.AA.Server.Management.Core
{
    [Serializable]
    public class AsmServiceInstallationException : Exception
    {
        public AsmServiceInstallationException() { }
        public AsmServiceInstallationException(string message) : base(message) { }
        public AsmServiceInstallationException(string message, Exception inner) : base(message, inner) { }
        /// <summary>
        /// Deserialization constructor, so serialized copies restore the base message and inner
        /// exception.
        /// </summary>
        protected AsmServiceInstallationException(
          SerializationInfo info,
          StreamingContext context)
            : base(info, context) { }
    }
}
