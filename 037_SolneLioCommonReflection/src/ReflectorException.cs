using System;

namespace SolneLio.Common.Reflection
{
	/// <summary>
	/// A generic Reflector exception, thrown while navigating an object's property path.
	/// </summary>
	public class ReflectorException : ApplicationException
	{
		public ReflectorException(string message) : base(message)
		{}

		public ReflectorException(string message, Exception innerException) : base(message, innerException)
		{}
	}
}
