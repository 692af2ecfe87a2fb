using System;
using System.Data.SqlClient;
using System.IO;
using System.Runtime.InteropServices;
using System.Management;
using System.Security.Principal;
using System.Windows.Forms;
using System.Xml.Linq;
using Microsoft.SqlServer.Management.Smo;
using Microsoft.SqlServer.Management.Common;

namespace SolneLio.AA.Server.Configuration
{
	public static class AsmDataConnectionString
	{
		public const string DB_SCHEMA = "5.1";
		public static bool DatabaseConnectionReady { get; set; }
		public static string ConnectionString { get; set; }
		public static string DatabaseServer { get; set; }
		public static string DatabaseName { get; set; }
		public static string DatabaseUsername { get; set; }
		public static string DatabasePassword { get; set; }
		public static bool IntegratedSecurity { get; set; }
		public static bool IsInitialized { get; private set; }
		private static string ConfigFilePath { get; set; }
		public static int ConnectionTimeout { get; set; }
		private static bool IsSaving { get; set; }

		public static void SetConfigurationFilePath( string path )
		{
			ConfigFilePath = path;
		}

		public static bool CanInitialize
		{
			get
			{
				System.Diagnostics.Trace.WriteLine( "Checking if the DataConnection string can be initialized." );

				while( IsSaving )
				{
					System.Threading.Thread.Sleep(500);
				}

				//-- Step 1: Load the configuration file.
				if( string.IsNullOrEmpty( ConfigFilePath ) )
				{
					ConfigFilePath = Path.Combine( AppDomain.CurrentDomain.BaseDirectory, "ActiveAdministrator.xml" );
				}

				System.Diagnostics.Trace.WriteLine( string.Format( "Configuration path {0}", ConfigFilePath ) );

				if( !File.Exists( ConfigFilePath ) )
				{
					System.Diagnostics.Trace.WriteLine( string.Format( "Configuration file {0} was not found.", ConfigFilePath ) );
					return false;
				}
				System.Diagnostics.Trace.WriteLine( string.Format( "Configuration file {0} was found.", ConfigFilePath ) );

				//-- Step 2: Verify that the correct nodes are in the file.
				var configFile = XElement.Load( ConfigFilePath );

				var databaseConfigNode = configFile.Element( "DatabaseConfiguration" );

				if( databaseConfigNode.Element( "DatabaseName" ) == null )
				{
					System.Diagnostics.Trace.WriteLine( "The DatabaseName node was not found in the configuration file." );
					return false;
				}

				if( databaseConfigNode.Element( "ServerName" ) == null )
				{
					System.Diagnostics.Trace.WriteLine( "The ServerName node was not found in the configuration file." );
					return false;
				}

				if( databaseConfigNode.Element( "IntegratedSecurity" ) == null )
				{
					System.Diagnostics.Trace.WriteLine( "The IntegratedSecurity node was not found in the configuration file." );
					return false;
				}

				System.Diagnostics.Trace.WriteLine( "The DatabaseConnection string can be initialized." );
				return true;
			}
		}

		public static bool Initialize( bool validateDbSchema )
		{
			System.Diagnostics.Trace.WriteLine( "Initialize the Database connection string." );

			while( IsSaving )
			{
				System.Threading.Thread.Sleep(500);
			}

			//-- Step 1: Load the configuration file.
			if( string.IsNullOrEmpty( ConfigFilePath ) )
			{
				ConfigFilePath = string.Format( "{0}\\{1}", AppDomain.CurrentDomain.BaseDirectory, "ActiveAdministrator.xml" );
			}

			if( !File.Exists( ConfigFilePath ) )
			{
				System.Diagnostics.Trace.WriteLine( string.Format( "Configuration file {0} was not found.", ConfigFilePath ) );
				return false;
			}
			System.Diagnostics.Trace.WriteLine( string.Format( "Configuration file {0} was found.", ConfigFilePath ) );

			//-- Step 2: Verify that the correct nodes are in the file.
			var configFile = XElement.Load( ConfigFilePath );

			var databaseConfigNode = configFile.Element( "DatabaseConfiguration" );

			if( databaseConfigNode.Element( "DatabaseName" ) == null )
			{
				System.Diagnostics.Trace.WriteLine( "The DatabaseName node was not found in the configuration file." );
				return false;
			}

			if( databaseConfigNode.Element( "ServerName" ) == null )
			{
				System.Diagnostics.Trace.WriteLine( "The ServerName node was not found in the configuration file." );
				return false;
			}

			if( databaseConfigNode.Element( "IntegratedSecurity" ) == null )
			{
				System.Diagnostics.Trace.WriteLine( "The IntegratedSecurity node was not found in the configuration file." );
				return false;
			}

			// Connection Timeout (default to 15 if the node is missing)
			ConnectionTimeout = (int?)databaseConfigNode.Element("ConnectionTimeout") ?? 15;
			System.Diagnostics.Trace.WriteLine( string.Format( "Connection timeout:{0}", ConnectionTimeout) );

			//-- Step 3: Load the node values
			DatabaseServer = databaseConfigNode.Element( "ServerName" ).Value.Decrypt();
			System.Diagnostics.Trace.WriteLine( string.Format( "Database server name: {0}", DatabaseServer ) );
			DatabaseName = databaseConfigNode.Element( "DatabaseName" ).Value.Decrypt();
			System.Diagnostics.Trace.WriteLine( string.Format( "Database name:{0}", DatabaseName ) );

			IntegratedSecurity = (bool)databaseConfigNode.Element( "IntegratedSecurity" );
			System.Diagnostics.Trace.WriteLine( string.Format( "Intergrated Security:{0}", IntegratedSecurity ) );
			if( !IntegratedSecurity )
			{
				if( databaseConfigNode.Element( "DatabaseUsername" ) == null )
				{
					System.Diagnostics.Trace.WriteLine( "The DatabaseUserName node was not found in the configuration file." );
					return false;
				}

				if( databaseConfigNode.Element( "DatabasePassword" ) == null )
				{
					System.Diagnostics.Trace.WriteLine( "The DatabasePassword node was not found in the configuration file." );
					return false;
				}

				DatabaseUsername = databaseConfigNode.Element( "DatabaseUsername" ).Value.Decrypt();
				System.Diagnostics.Trace.WriteLine( string.Format( "Database username:{0}", DatabaseUsername ) );
				DatabasePassword = databaseConfigNode.Element( "DatabasePassword" ).Value.Decrypt();
				System.Diagnostics.Trace.WriteLine( string.Format( "Database password found but not added to log... nice try.") );
			}

			//-- Step 4: Test the connection
			System.Diagnostics.Trace.WriteLine( string.Format( "Building connection" ) );
			var connectionBuilder = BuildConnectionString();
			ConnectionString = connectionBuilder.ConnectionString;

			if( TestDatabaseConnection() )
			{
				if( validateDbSchema )
				{
					if( ValidateDatabaseSchema() )
					{
						System.Diagnostics.Trace.WriteLine( string.Format( "Datebase connection string initialized successfully" ) );
						IsInitialized = true;
						return true;
					}
				}
				else
				{
					IsInitialized = true;
					return true;
				}
			}

			System.Diagnostics.Trace.WriteLine( string.Format( "Failed to initialize the datebase connection string" ) );

			return false;
		}

		public static void Save()
		{
			try
			{
				System.Diagnostics.Trace.WriteLine( string.Format( "Saving the database base connection string" ) );

				IsSaving = true;

				var configFilePath = string.Format( "{0}\\{1}", AppDomain.CurrentDomain.BaseDirectory, "ActiveAdministrator.xml" );
				System.Diagnostics.Trace.WriteLine( string.Format( "Database configuration file: {0}", configFilePath ) );

				//-- Setup the nodes
				if( string.IsNullOrEmpty( DatabaseServer ) )
				{
					System.Diagnostics.Trace.WriteLine( string.Format( "Database server name required" ) );
					throw new InvalidOperationException( "Database server name required." );
				}

				if( string.IsNullOrEmpty( DatabaseName ) )
				{
					System.Diagnostics.Trace.WriteLine( string.Format( "Database name required" ) );
					throw new InvalidOperationException( "Database name required." );
				}

				if( string.IsNullOrEmpty( DatabaseUsername ) )
				{
					System.Diagnostics.Trace.WriteLine( string.Format( "Integrate Security: true" ) );
					IntegratedSecurity = true;
				}

				if (ConnectionTimeout == 0) ConnectionTimeout = 15;
				System.Diagnostics.Trace.WriteLine(string.Format("Connection timeout: {0}", ConnectionTimeout));

				//-- Encrypt the database connection string settings.
				System.Diagnostics.Trace.WriteLine( string.Format( "Database server name: {0}", DatabaseServer ) );
				var encryptedServerName = DatabaseServer.Encrypt();
				System.Diagnostics.Trace.WriteLine( string.Format( "Database server name encrypted: {0}", encryptedServerName ) );

				System.Diagnostics.Trace.WriteLine( string.Format( "Database name: {0}", DatabaseName ) );
				var encryptedDatabaseName = DatabaseName.Encrypt();
				System.Diagnostics.Trace.WriteLine( string.Format( "Database name encrypted: {0}", encryptedDatabaseName ) );

				System.Diagnostics.Trace.WriteLine( string.Format( "Database user name: {0}", DatabaseUsername ) );
				var encryptedDatabaseUserName = DatabaseUsername.Encrypt();
				System.Diagnostics.Trace.WriteLine( string.Format( "Database user name encrypted: {0}", encryptedDatabaseUserName ) );

				if (encryptedDatabaseUserName == null) encryptedDatabaseUserName = string.Empty;

				var encryptedDatabasePassword = DatabasePassword.Encrypt();

				if (encryptedDatabasePassword == null) encryptedDatabasePassword = string.Empty;

				System.Diagnostics.Trace.WriteLine( string.Format( "I got the password okay, but I'm not giving it to you...") );

				XElement configFile = null;

				//-- Verify if the config file already exist.
				if( File.Exists( configFilePath ) )
				{
					System.Diagnostics.Trace.WriteLine( string.Format( "Updating current configuration file." ) );
					//-- Update the configuration file.
					configFile = XElement.Load( configFilePath );

					var databaseConfigNode = configFile.Element( "DatabaseConfiguration" );
					databaseConfigNode.Element( "ServerName" ).SetValue( encryptedServerName );
					databaseConfigNode.Element( "DatabaseName" ).SetValue( encryptedDatabaseName );
					databaseConfigNode.Element( "DatabaseUsername" ).SetValue( encryptedDatabaseUserName );
					databaseConfigNode.Element( "DatabasePassword" ).SetValue( encryptedDatabasePassword );
					databaseConfigNode.Element( "IntegratedSecurity" ).SetValue( IntegratedSecurity );
					databaseConfigNode.Element("ConnectionTimeout").SetValue(ConnectionTimeout);
					System.Diagnostics.Trace.WriteLine( string.Format( "Saving" ) );
					configFile.Save( configFilePath );
					System.Diagnostics.Trace.WriteLine( string.Format( "Saved" ) );
				}
				else
				{
					System.Diagnostics.Trace.WriteLine( string.Format( "Creating new configuration file." ) );
					//-- Create a new file with the database connection string values.
					configFile =
						new XElement( new XElement( "ActiveAdministrator",
							new XElement( "DatabaseConfiguration",
										 new XElement( "ServerName", encryptedServerName ),
										 new XElement( "DatabaseName", encryptedDatabaseName ),
										 new XElement( "DatabaseUsername", encryptedDatabaseUserName ),
										 new XElement( "DatabasePassword", encryptedDatabasePassword ),
										 new XElement( "IntegratedSecurity", IntegratedSecurity ),
										 new XElement("ConnectionTimeout", ConnectionTimeout)
										 ) ) );

					System.Diagnostics.Trace.WriteLine( string.Format( "Saving" ) );
					configFile.Save( configFilePath );
					System.Diagnostics.Trace.WriteLine( string.Format( "Saved" ) );
				}

				//-- Initialize the connection string and note that it's ready for use.
				var connectionBuilder = BuildConnectionString();
				ConnectionString = connectionBuilder.ConnectionString;
				WriteConnectionStringToAAShare();

				IsInitialized = true;
			}
			catch( Exception e )
			{
				System.Diagnostics.Trace.WriteLine( e );
				throw;
			}
			finally
			{
				IsSaving = false;
			}
		}

		public static bool ValidateDatabaseSchema( string connectionString )
		{
			System.Diagnostics.Trace.WriteLine( string.Format( "Validating database schema" ) );

			using( var connection = new SqlConnection( connectionString ) )
			{
				using( var command = new SqlCommand( "SELECT dbo.GetDBVersion()", connection ) )
				{
					connection.Open();
					var dbSchemaVersion = command.ExecuteScalar().ToString();

					System.Diagnostics.Trace.WriteLine( string.Format( "Checking database schema for version {0}", DB_SCHEMA ) );

					if( dbSchemaVersion != DB_SCHEMA )
					{
						System.Diagnostics.Trace.WriteLine( string.Format( "Invalid database schema found." ) );
						return false;
					}
				}
			}
			System.Diagnostics.Trace.WriteLine( string.Format( "The database schema is valid." ) );
			return true;
		}

		public static bool ValidateDatabaseSchema()
		{
			return ValidateDatabaseSchema( ConnectionString );
		}

		private static SqlConnectionStringBuilder BuildConnectionString()
		{
			var connectionBuilder = new SqlConnectionStringBuilder();
			connectionBuilder.DataSource = DatabaseServer;
			connectionBuilder.InitialCatalog = DatabaseName;
			connectionBuilder.ConnectTimeout = ConnectionTimeout;

			if( IntegratedSecurity )
			{
				connectionBuilder.IntegratedSecurity = true;
			}
			else
			{
				connectionBuilder.UserID = DatabaseUsername;
				connectionBuilder.Password = DatabasePassword;
			}

			return connectionBuilder;
		}

		public static SqlConnectionStringBuilder GetConnectionString()
		{
			return BuildConnectionString();
		}
		public static bool TestDatabaseConnection()
		{
			return TestDatabaseConnection( ConnectionString );
		}

		public static bool TestDatabaseConnection( string connectionString )
		{
			try
			{
				System.Diagnostics.Trace.WriteLine( string.Format( "Testing database connection string." ) );

				using( var connection = new SqlConnection( connectionString ) )
				{
					connection.Open();
				}

				System.Diagnostics.Trace.WriteLine( string.Format( "Database connection open and closed successfully" ) );
			}
			catch( Exception e )
			{
				System.Diagnostics.Trace.WriteLine( e.Message );
				return false;
			}

			return true;
		}

		public static void WriteConnectionStringToAAShare()
		{
			try
			{
				System.Diagnostics.Trace.WriteLine( string.Format( "Writing connection string to the AA Share." ) );

				string shareName = null;

				var computer = new SolneLio.Common.CoreServices.CComputer( Environment.MachineName );
				var shares = computer.GetShares();

				if( shares.ContainsKey( "ActiveAdministrator" ) )
				{
					var aaShare = shares[ "ActiveAdministrator" ];
					shareName = aaShare.LocalPath;
					var shareDirectory = string.Format( "{0}\\Config", shareName );

					System.Diagnostics.Trace.WriteLine( string.Format( "Share directory: {0}", shareDirectory ) );

					if( !Directory.Exists( shareDirectory ) )
					{
						System.Diagnostics.Trace.WriteLine( string.Format( "Directory created successfully" ) );
						Directory.CreateDirectory( shareDirectory );
					}

					var configFile = string.Format( "{0}\\Config\\AAConfig.xml", shareName );
					if( File.Exists( configFile ) )
					{
						File.Delete( configFile );
						System.Diagnostics.Trace.WriteLine( string.Format( "Existing file deleted" ) );
					}

					//-- Create the config file.
					XDocument configFileOut =
						new XDocument( new XElement( "ActiveAdministrator",
							new XElement( "DatabaseConfig",
										 new XElement( "DatabaseName", DatabaseName ),
										 new XElement( "ServerName", DatabaseServer ),
										 new XElement( "ConnectionTimeout", ConnectionTimeout )
										 ) ) );

					System.Diagnostics.Trace.WriteLine( string.Format( "Saving" ) );
					configFileOut.Save( configFile );
					System.Diagnostics.Trace.WriteLine( string.Format( "Saved" ) );
					return;
				}
			}
			catch( Exception e )
			{
				System.Diagnostics.Trace.WriteLine( e.Message );
				var message = string.Format( "Unable to write the AAConfig.xml file to the Active Administrator share. {0}", e.Message );
				throw new InvalidOperationException( message, e );
			}
		}
	}

	#region HELPER CLASS
	
	internal static class EncryptionUtility
	{
		[DllImport( "FSALog.dll", CharSet = CharSet.Unicode )]
		static extern bool SetData( [MarshalAs( UnmanagedType.LPArray )] byte[] EightBitKey1, [MarshalAs( UnmanagedType.LPArray )] byte[] EightBitKey2, [MarshalAs( UnmanagedType.LPWStr )] string Data, UInt32 DataLen, out String EncryptedString );

		[DllImport( "FSALog.dll", CharSet = CharSet.Unicode )]
		static extern bool GetData( [MarshalAs( UnmanagedType.LPArray )] byte[] EightBitKey1, [MarshalAs( UnmanagedType.LPArray )] byte[] EightBitKey2, string EncryptedString, [MarshalAs( UnmanagedType.LPWStr )] out string DecryptedData, out UInt32 DecryptedDataLen );

		[DllImport( "FSALog.dll", CharSet = CharSet.Unicode )]
		static extern void FreeData( [MarshalAs( UnmanagedType.LPStr )] string Data );

		private static byte[] key1 = { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
		private static byte[] key2 = { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };

		public static string Encrypt( this string Data )
		{
			string EncryptedString = null;

			if( !string.IsNullOrEmpty( Data ) )
				if( !SetData( key1, key2, Data, Convert.ToUInt32( ( Data.Length + 1 ) * 2 ), out EncryptedString ) )
					throw new InvalidOperationException( "Unable to encrypt data." );

			return EncryptedString;
		}

		public static string Decrypt( this string EncryptedData )
		{
			string DecryptedData = null;
			uint DecryptedDataLen;

			if( !string.IsNullOrEmpty( EncryptedData ) )
				if( !GetData( key1, key2, EncryptedData, out DecryptedData, out DecryptedDataLen ) )
					throw new InvalidOperationException( "Unable to decrypt data." );

			return DecryptedData;
		}
	}
	#endregion
}
