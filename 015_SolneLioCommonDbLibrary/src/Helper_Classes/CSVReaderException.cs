namespace SolneLio.Common.DbLibrary.Helper_Classes
{
	using System;

	/// <summary>
	/// This class inherits from ApplicationException. It is 
	/// thrown from the CSVReader when something unexpected 
	/// happens.
	/// </summary>
	public class CSVReaderException:System.ApplicationException
	{
		/// <summary>
		/// The single constructor for the CSVReaderException.
		/// </summary>
		/// <param name="message">The message</param>
		public CSVReaderException(string message) : base(message)
		{
		}
    }
}
