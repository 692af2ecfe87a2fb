/*
 * Represents a service configuration failure, carrying the affected service's name alongside the
 * message and, optionally, the exception that caused it.
 */
using System;
using System.Runtime.Serialization;

namespace SolneLio.AA.Server.Configuration.Installation
{
    [Serializable]
    public class AsmServiceConfigurationException : Exception
    {
        /// <summary>
        /// Leaves ServiceName null and the message at the base default.
        /// </summary>
        public AsmServiceConfigurationException() { }
        public AsmServiceConfigurationException(string message, string serviceName) : base(message) { this.ServiceName = serviceName; }
        public AsmServiceConfigurationException(string message, string serviceName, Exception inner) : base(message, inner) { this.ServiceName = serviceName; }
        public string ServiceName { get; set; }
        /// <summary>
        /// Serialization constructor that rebuilds the base exception state from the serialized
        /// data.
        /// </summary>
        protected AsmServiceConfigurationException(
        SerializationInfo info,
        StreamingContext context)
            : base(info, context) { }
    }
}
