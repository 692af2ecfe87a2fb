/*
 * Declares a serializable exception type with no members of its own; each constructor simply
 * passes its arguments to Exception.
 */
using System;

namespace SolneLio.AA.Server.Configuration.Installation
{
  [Serializable()]
	public class AsmServerInstallationException : Exception
	{
		#region Constructors

		public AsmServerInstallationException()
		{
		}
		public AsmServerInstallationException(string message) : base(message)
		{
		}
		public AsmServerInstallationException(string message, Exception inner) : base(message, inner)
		{
		}
		/// <summary>
		/// Used when the exception is deserialized, letting Exception restore its stored state from
		/// the serialization data.
		/// </summary>
		protected AsmServerInstallationException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		#endregion Constructors
	}
}
