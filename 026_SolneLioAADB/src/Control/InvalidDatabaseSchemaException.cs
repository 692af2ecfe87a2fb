/*
 * Raised by CDataSupport.OpenDatabase when the database's reported schema version differs from
 * CDataAccess.DB_SCHEMA_VERSION, and exposes both strings through read-only properties.
 */
using System;

namespace SolneLio.AA.DB.Control
{
	public class InvalidDatabaseSchemaException : System.ApplicationException
	{
		private string m_currentVersion;
		private string m_expectedVersion;

		public InvalidDatabaseSchemaException(string Message, string currentVersion, string expectedVersion) : base(Message)
		{
			this.m_currentVersion = currentVersion;
			this.m_expectedVersion = expectedVersion;
		}

		public string CurrentVersion
		{
			get { return this.m_currentVersion; }
		}

		public string ExpectedVersion
		{
			get { return this.m_expectedVersion; }
		}

	}
}
