/*
 * Exception type named for a computer that is not found; it adds no fields and forwards message
 * and inner exception unchanged to Exception.
 */
using System;
using System.Runtime.Serialization;

namespace SolneLio.AA.Server.Management.Core
{
    [Serializable]
    public class AsmComputerNotFoundException : Exception
    {
        public AsmComputerNotFoundException() { }
        public AsmComputerNotFoundException(string message) : base(message) { }
        public AsmComputerNotFoundException(string message, Exception inner) : base(message, inner) { }
        /// <summary>
        /// Deserialization constructor, so serialized copies restore the base message and inner
        /// exception.
        /// </summary>
        protected AsmComputerNotFoundException(
          SerializationInfo info,
          StreamingContext context)
            : base(info, context) { }
    }
}
