namespace SolneLio.AA.Server.Configuration
{
	public class AsmADBackupDomain
	{
		public AsmADBackupDomain() { }
		public AsmADBackupDomain( string domainName, bool passwordRestoreEnabled )
		{
			DomainName = domainName;
			DomainController = string.Empty;
			PasswordRestoreEnabled = passwordRestoreEnabled;
		}

		public AsmADBackupDomain( string domainName, string domainController, bool passwordRestoreEnabled )
		{
			DomainName = domainName;
			DomainController = domainController;
			PasswordRestoreEnabled = passwordRestoreEnabled;
		}

		public AsmADBackupDomain( string domainName, int adamPort )
			: this( domainName, false )
		{
			ADLDSPort = adamPort;
			IsADLDSInstance = true;
			DomainController = string.Empty;
		}

		public bool IsADLDSInstance { get; set; }

		public string DomainName { get; set; }
		public string DomainController { get; set; }

		public bool PasswordRestoreEnabled { get; set; }

		public int ADLDSPort { get; set; }

		public bool HasSpecifiedDomainController
		{
			get { return !string.IsNullOrEmpty( DomainController ); }
		}

		public override string ToString()
		{
			if( this.IsADLDSInstance )
			{
				return string.Format( "{0}:{1}", DomainName, ADLDSPort );
			}
			else
			{
				return DomainName;
			}
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public override bool Equals( object obj )
		{
			return base.Equals( obj );
		}
	}
}
