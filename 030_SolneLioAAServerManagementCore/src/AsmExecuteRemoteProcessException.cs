using System;

namespace SolneLio.AA.Server.Management.Core
{
    /// <summary>
    /// Exception thrown when a process execution fails
    /// </summary>
    [Serializable()]
    public class AsmExecuteRemoteProcessException : Exception
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="AsmExecuteRemoteProcessException"/> class.
        /// </summary>
        public AsmExecuteRemoteProcessException()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AsmExecuteRemoteProcessException"/> class with a custom message.
        /// </summary>
        /// <param name="message">The message.</param>
        public AsmExecuteRemoteProcessException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AsmExecuteRemoteProcessException"/> class with a custom message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="inner">The inner.</param>
        public AsmExecuteRemoteProcessException(string message, Exception inner)
            : base(message, inner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AsmExecuteRemoteProcessException"/> class with serialized data.
        /// </summary>
        /// <param name="info">The object that holds the serialized object data.</param>
        /// <param name="context">An object that describes the source or destination of the serialized data.</param>
        protected AsmExecuteRemoteProcessException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
        #endregion
    }
}
