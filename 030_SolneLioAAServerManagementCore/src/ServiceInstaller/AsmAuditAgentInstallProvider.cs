using System.Linq;
using System.Text;
using System.ServiceProcess;
using SolneLio.AA.Server.Management.Core.Utilities;
using System.IO;
using SolneLio.Common.Compression;
using System.Windows.Forms;
using System.DirectoryServices;
using SolneLio.Common.CoreServices;

namespace SolneLio.AA.Server.Management.Core.ServiceInstaller
{
	/// <summary>
	/// The MS windows installation provider used to install the Active Administrator agent.
	/// </summary>
	public class AsmAuditAgentInstallProvider : IAsmAuditAgentInstallProvider
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="AsmAuditAgentInstallProvider"/> class.
		/// </summary>
		public AsmAuditAgentInstallProvider(AsmComputer computer)
		{
			Computer = computer;
		}

		/// <summary>
		/// Contains information about a computer within Active Administrator.
		/// </summary>
		private AsmComputer Computer { get; set; }

		#region IAsmAuditAgentInstallProvider Members

		/// <summary>
		/// Determines whether the Active Admistrator Audit Agent is installed. 
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if the Audit Agent is installed; otherwise, <c>false</c>.
		/// </returns>
		public bool IsAuditAgentInstalled()
		{
			// Services are queried on AuditAgentComputerName, the same host every agent operation
			// in this class targets.
			var services = ServiceController.GetServices(Computer.AuditAgentComputerName).AsQueryable();

			// The name comparison ignores case, so any casing of the agent service name counts as
			// installed.
			var x = services.Where(o => string.Compare(o.ServiceName, "SLAgentSvc", true) == 0);

			return x.Any();
		}

		/// <summary>
		/// Stops the active administrator agent.
		/// </summary>
		public AsmAgentServiceStatus StopAuditAgent()
		{
			return AsmAgentServiceUtility.StopAuditAgent(Computer.AuditAgentComputerName);
		}

		/// <summary>
		/// Uninstalls the agent.
		/// </summary>
		public void UninstallAgent()
		{
			AsmAgentServiceUtility.UnInstallAuditAgent(Computer.AuditAgentComputerName);
		}

		/// <summary>
		/// Removes the audit agent directory.
		/// </summary>
		/// <param name="path">The path to be removed.</param>
		public void RemoveAuditAgentDirectory(string path)
		{
			Directory.Delete(path, true);
		}

		/// <summary>
		/// Gets the audit agent version number.
		/// </summary>
		/// <returns></returns>
		public string GetAuditAgentVersionNumber()
		{
			return AsmAgentServiceUtility.GetAuditAgentVersionNumber(Computer.AuditAgentComputerName);
		}

	   
		/// <summary>
		/// Use this method to set the service account for the audit agent.  Based on the "AllowAnonymous_Client" setting
		/// in the agent configuration file, the AA_Agent will open the alert log file in Shared or Exclusive mode.  When
		/// it opens in Exclusive mode, Internet Explorer will not be able to read the file.	
		/// </summary>
		public void SetAuditAgentStartupAccount()
		{
			// The startup account decides how the agent opens its alert log file, as the summary
			// explains, so this must run before the agent is started.
			CService slSvc = new CService(Computer.AuditAgentComputerName, "SLAgentSvc");
			slSvc.SetStartupAccount(Computer.AuditAgentStartupAccount, Computer.AuditAgentStartupPassword);
		}

		/// <summary>
		/// Sets the agent user account as a system account with the LogonAsService user right
		/// </summary>
		public void SetAuditAgentAccountLogonAsServiceRights()
		{
			// The account needs the logon-as-a-service right, or the service cannot start under
			// it.
			CUtility.SetAccountRights(Computer.AuditAgentComputerName, Computer.AuditAgentStartupAccount,
				"SeServiceLogonRight", 0);
		}

		/// <summary>
		/// Installs the audit agent service
		/// </summary>
		public void InstallAuditAgent()
		{
			AsmAgentServiceUtility.InstallAuditAgentService(Computer.AuditAgentComputerName);
		}

		/// <summary>
		/// If the configuration file already exists, deletes it.
		/// </summary>
		/// <param name="path">The path.</param>
		public void DeleteConfigurationFile(string path)
		{
			// Deleting only when present lets this run on a first install without throwing.
			if (File.Exists(path))
			{
				File.Delete(path);
			}
		}

		/// <summary>
		/// Writes the configuration file.
		/// </summary>
		/// <param name="path">The path.</param>
		/// <param name="sb">The configuration in string builder format.</param>
		public void WriteConfigurationFile(string path, StringBuilder sb)
		{
			// File.Create truncates any existing file, so the previous configuration is replaced
			// rather than appended to.
			using (FileStream fs = File.Create(path))
			{
				// The configuration is written as UTF-16 little endian with no byte order mark,
				// since only the encoded text bytes are written; the agent must read it with that
				// encoding.
				var encoding = Encoding.Unicode;
				var encodedText = encoding.GetBytes(sb.ToString());
				fs.Write(encodedText, 0, encodedText.Length);
			}
		}

		/// <summary>
		/// Checks to see if the computer exist in the database.  If
		/// it does not exist, then adds it.  If it does exist, then
		/// updates the status and version number.
		/// </summary>
		public void AddComputerToDatabase()
		{
			// Updating reuses the stored ComputerID so the existing row is changed instead of a
			// duplicate being inserted.
			if (AsmComputer.ComputerExistInDatabase(Computer.ComputerName))
			{
				var computer = AsmComputer.GetComputerByName(Computer.ComputerName);
				// The in-memory computer takes the database ID before the update, so the update
				// targets the right row.
				Computer.ComputerID = computer.ComputerID;
				AsmComputer.UpdateComputer(Computer);
			}
			else
			{
				AsmComputer.InsertComputer(Computer);
			}
		}

		/// <summary>
		/// Starts the audit agent.
		/// </summary>
		/// <returns></returns>
		public AsmAgentServiceStatus StartAuditAgent()
		{
			return AsmAgentServiceUtility.StartAuditAgent(Computer.AuditAgentComputerName);
		}

		/// <summary>
		/// Extracts the cab file.
		/// </summary>
		/// <param name="auditAgentCabFilePath">The audit agent cab file path.</param>
		/// <param name="agentTempPath">The agent temp path.</param>
		public void ExtractCabFile(string auditAgentCabFilePath, string agentTempPath)
		{
			SLExtract extractUtil = new SLExtract();
			extractUtil.ExtractFile(auditAgentCabFilePath, agentTempPath);
		}

		/// <summary>
		/// Directories the exist.
		/// </summary>
		/// <param name="path">The path.</param>
		/// <returns></returns>
		public bool DirectoryExist(string path)
		{
			return Directory.Exists(path);
		}

		/// <summary>
		/// Deletes the computer from the database.
		/// </summary>
		public void DeleteComputer()
		{
			AsmComputer.DeleteComputer(Computer);
		}

		/// <summary>
		/// Shows the question message box.
		/// </summary>
		/// <param name="question">The question.</param>
		/// <returns></returns>
		public DialogResult ShowQuestionMessageBox(string question)
		{
			// The dialog is modal and titled with the product name; callers act on Yes or No.
			return MessageBox.Show(question, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
		}

		/// <summary>
		/// Creates the directory.
		/// </summary>
		/// <param name="path">The path.</param>
		public void CreateDirectory(string path)
		{
			Directory.CreateDirectory(path);
		}

		/// <summary>
		/// Gets the agent runtime files.
		/// </summary>
		/// <param name="sourcePath">The source path.</param>
		/// <returns></returns>
		public FileInfo[] GetAgentRuntimeFiles(string sourcePath)
		{
			var dir = new DirectoryInfo(sourcePath);
			return dir.GetFiles();
		}

		/// <summary>
		/// Deletes the directory.
		/// </summary>
		/// <param name="path">The path.</param>
		public void DeleteDirectory(string path)
		{
			Directory.Delete(path, true);
		}

		/// <summary>
		/// Adds the ACE to the global system access control list in Active Directory. This must
		/// be done so that we can monitor the groups changes
		/// </summary>
		public void AddAuditAgentACEToSACL()
		{
			// RootDSE on the named computer supplies the naming contexts of the directory that
			// computer serves.
			DirectoryEntry directoryEntry = new DirectoryEntry(string.Format("LDAP://{0}/RootDSE", Computer.ComputerName));

			// Value is null when the attribute cannot be read, and ToString then throws.
			string defaultNamingContext = directoryEntry.Properties["defaultNamingContext"].Value.ToString();
			// The server name is prefixed so the binding goes to the same domain controller
			// instead of any server in the domain.
			defaultNamingContext = string.Format("LDAP://{0}/{1}", Computer.ComputerName, defaultNamingContext);

			string configNamingContext = directoryEntry.Properties["configurationNamingContext"].Value.ToString();
			configNamingContext = string.Format("LDAP://{0}/{1}", Computer.ComputerName, configNamingContext);

			//the ACE string constructed below is AU;CISA;CCDCWPDTSDWDWO;;;WD, which has the following meaning
			//AU - This is an audit ACE
			//CI - Container inherit
			//SA - This is a successful access audit message
			//CC - Create child objects
			//DC - Delete child objects
			//WP - Write properties
			//DT - Delete protected subtrees
			//SD - Delete objects
			//WD - Write DACL (in the rights), World (Everyone) as the trustee
			//WO - Write owner
			const string ACE = "(AU;CISA;CCDCWPDTSDWDWO;;;WD)";

			//add the ACE to the defaultnamingcontext of the schema
			CUtility.AddACEtoSACLinAD(defaultNamingContext, ACE);

			//add the ACE to the config naming context of the schema
			CUtility.AddACEtoSACLinAD(configNamingContext, ACE);
		}

		/// <summary>
		/// Stops the WMI service.
		/// </summary>
		/// <param name="computerName">Name of the computer.</param>
		public void StopWMIService(string computerName)
		{
			AsmAgentServiceUtility.StopWMIService(computerName);
		}

		/// <summary>
		/// Starts the WMI service.
		/// </summary>
		/// <param name="computerName">Name of the computer.</param>
		public void StartWMIService(string computerName)
		{
			AsmAgentServiceUtility.StartWMIService(computerName);
		}

		/// <summary>
		/// This is a bug for Vista, that we do not use WMI to install the agent on the remote 
		/// compter and therefore, the shared access service and the IP Address monitoring service doesn't start until
		/// machine is restarted.
		/// </summary>
		/// <param name="computerName">Name of the computer.</param>
		/// <returns></returns>
		public bool IsSharedAccessServiceRunning(string computerName)
		{
			// The caller uses this to decide whether the shared access service still needs to be
			// started.
			return AsmAgentServiceUtility.IsSharedAccessServiceRunning(computerName);
		}

		/// <summary>
		/// Starts the shared access service.
		/// </summary>
		/// <param name="computerName">Name of the computer.</param>
		/// <returns></returns>
		public void StartSharedAccessService(string computerName)
		{
			AsmAgentServiceUtility.StartSharedAccessService(computerName);
		}

		#endregion
	}
}
