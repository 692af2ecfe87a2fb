using System;

namespace SolneLio.AA.DB.Control
{
	public class ConnectionLostException : System.ApplicationException
	{
		public ConnectionLostException(string Message, Exception innerException) : base(Message, innerException)
		{
		}
	}
}
