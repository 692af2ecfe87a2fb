/*
 * Declares an exception that carries a message and an inner exception.
 */
using System;

namespace SolneLio.Common.DbLibrary.Exceptions
{
	public class DatabaseNeedsCleanupException : Exception
	{
		/// <summary>
		/// Passes both arguments unchanged to the base Exception constructor.
		/// </summary>
		public DatabaseNeedsCleanupException(string msg, Exception ex) : base(msg, ex) { }
	}
}
