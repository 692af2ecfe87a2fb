/*
 * Exception type named for an event definition that is not found; it adds no fields, and each
 * constructor forwards its arguments to Exception.
 */
using System;
using System.Runtime.Serialization;

namespace SolneLio.AA.Server.Management.Core
{
    public class AsmEventDefinitionNotFoundException : Exception
    {
        public AsmEventDefinitionNotFoundException() { }
        public AsmEventDefinitionNotFoundException(string message) : base(message) { }
        public AsmEventDefinitionNotFoundException(string message, Exception inner) : base(message, inner) { }
        /// <summary>
        /// Restores message and inner exception from SerializationInfo through the base
        /// constructor.
        /// </summary>
        protected AsmEventDefinitionNotFoundException(
          SerializationInfo info,
          StreamingContext context)
            : base(info, context) { }
    }
}
