/*
 * Exception type named for an account that is not found; it adds no fields, and its constructors
 * hand message and inner exception straight to Exception.
 */
using System;
using System.Runtime.Serialization;

namespace SolneLio.AA.Server.Management.Core
{
    [Serializable]
    public class AsmAccountNotFoundException : Exception
    {
        public AsmAccountNotFoundException() { }
        public AsmAccountNotFoundException(string message) : base(message) { }
        public AsmAccountNotFoundException(string message, Exception inner) : base(message, inner) { }
        /// <summary>
        /// Deserialization constructor, so serialized copies restore the base message and inner
        /// exception.
        /// </summary>
        protected AsmAccountNotFoundException(
          SerializationInfo info,
          StreamingContext context)
            : base(info, context) { }
    }
}
