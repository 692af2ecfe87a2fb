using System;
using System.Linq;
using System.ServiceProcess;
using System.IO;
using SolneLio.AA.Server.Management.Core.Utilities;
using System.Windows.Forms;
using SolneLio.Common.Compression;


namespace SolneLio.AA.Server.Management.Core.ServiceInstaller
{
	/// <summary>
	/// The installation provider used to install the Active Administrator Advanced Auditor Windows Services.
	/// </summary>
	public class AsmAdvancedAuditAgentInstallProvider : IAsmAdvancedAuditAgentInstallProvider
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="AsmAdvancedAuditAgentInstallProvider"/> class.
		/// </summary>
		/// <param name="computer">The computer.</param>
		public AsmAdvancedAuditAgentInstallProvider(AsmComputer computer)
		{
			Computer = computer;
		}

		/// <summary>
		/// Contains information about a computer within Active Administrator.
		/// </summary>
		private AsmComputer Computer { get; set; }

		#region IAsmAdvancedAuditAgentInstallProvider Members

		/// <summary>
		/// Determines whether the Active Admistrator Advanced Audit Agent is installed.
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if the Advanced Aduit Agent is installed; otherwise, <c>false</c>.
		/// </returns>
		public bool IsAdvancedAuditAgentInstalled()
		{
			// The service name is matched case-insensitively on the machine named by ComputerName,
			// which is the host this provider was built for.
			var x = from o in ServiceController.GetServices(Computer.ComputerName)
					where string.Compare("AAAuditorSvc", o.ServiceName, true) == 0
					select o;

			// Any() stops at the first match; an empty service list gives false.
			return x.Any();
		}

		/// <summary>
		/// Stops the active administrator agent.
		/// </summary>
		public void StopAdvancedAuditAgent()
		{
			AsmAgentServiceUtility.StopAdvancedAuditAgent(Computer.ComputerName);
		}

		/// <summary>
		/// Uninstalls the advanced audit agent.
		/// </summary>
		/// <param name="cmd">The uninstall command to be used.</param>
		public void UninstallAdvancedAuditAgent(string cmd)
		{
			AsmAgentServiceUtility.RunAgentSetupCommand(Computer.ComputerName, cmd);
		}

		/// <summary>
		/// Installs the MS XML6 Parser.
		/// </summary>
		/// <param name="cmd">The MSXml Install Command used.</param>
		public void InstallMSXml6Parser(string cmd)
		{
			AsmAgentServiceUtility.RunAgentSetupCommand(Computer.ComputerName, cmd);
		}

		/// <summary>
		/// Invokes the advanced audit agent installation process.
		/// </summary>
		/// <param name="cmd">The command.</param>
		/// <exception cref="InvalidOperationException"></exception>
		public void InvokeAdvancedAuditAgentInstallProcess(string cmd)
		{
			// The setup command's own outcome is not used here; installation counts as successful
			// only if the service is found afterwards.
			AsmAgentServiceUtility.RunAgentSetupCommand(Computer.ComputerName, cmd);
			if (!AsmAgentServiceUtility.IsAdvancedAuditAgentInstalled(Computer.ComputerName))
			{
				// Thrown when the command ran but no agent service is registered on the target.
				throw new InvalidOperationException("The Advanced Auditing Agent service failed installed on the target machine.");
			}
		}		

		/// <summary>
		/// Removes the advanced audit agent directory.
		/// </summary>
		/// <param name="path">The path to be removed.</param>
		public void RemoveAdvancedAuditAgentDirectory(string path)
		{
			// Recursive delete: files and subdirectories go too, and a missing path throws rather
			// than being ignored.
			Directory.Delete(path, true);
		}

		/// <summary>
		/// Starts the advanded audit agent.
		/// </summary>
		/// <returns></returns>
		public AsmAgentServiceStatus StartAdvandedAuditAgent()
		{
			// Starting uses AuditAgentComputerName, while install, stop and uninstall in this
			// class use ComputerName, so both must name the same host.
			return AsmAgentServiceUtility.StartAdvancedAuditAgent(Computer.AuditAgentComputerName);
		}

		/// <summary>
		/// Extracts the cab file.
		/// </summary>
		/// <param name="advancedAuditAgentCabFilePath">The advanced audit agent cab file path.</param>
		/// <param name="advancedAgentTempPath">The advanced agent temp path.</param>
		public void ExtractCabFile(string advancedAuditAgentCabFilePath, string advancedAgentTempPath)
		{
			SLExtract extractUtil = new SLExtract();
			// The cab contents are written into the temp path; callers read the runtime files from
			// there afterwards.
			extractUtil.ExtractFile(advancedAuditAgentCabFilePath, advancedAgentTempPath);
		}

		/// <summary>
		/// Gets the advanced agent runtime files.
		/// </summary>
		/// <param name="sourcePath">The source path.</param>
		/// <returns></returns>
		public FileInfo[] GetAdvancedAgentRuntimeFiles(string sourcePath)
		{
			var dir = new DirectoryInfo(sourcePath);
			// Only top-level files are returned; subdirectories of the source path are not
			// included.
			return dir.GetFiles();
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
		/// Gets the local path from share.
		/// </summary>
		/// <param name="shareName">Name of the share.</param>
		/// <returns></returns>
		public string GetLocalPathFromShare(string shareName)
		{
			return AsmUtility.GetLocalPathFromShare(Computer.ComputerName, shareName);
		}

		/// <summary>
		/// Creates the directory.
		/// </summary>
		/// <param name="path">The path.</param>
		/// 
		public void CreateDirectory(string path)
		{
			Directory.CreateDirectory(path);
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
		/// CA302 uses LSassAuditor as its service name for the LSASS monitor.  
		/// LSASS was a name that we used in an older version of our product for our LSASS monitor
		/// causing a conflict with our installer and the ChangeAuditor installer.  This method
		/// is used to check for change auditor or intrust installed on a machine to prevent
		/// the conflict from occuring with our installer.
		/// </summary>
		/// <returns>Returns true if there is a service name with LSassAuditor that is not for this product.</returns>
		public bool IsOtherLSAServiceInstalled()
		{
			// When a conflicting service is found, a modal message box is shown before returning,
			// so this call blocks on user input and needs an interactive session.
			if (AsmAgentServiceUtility.IsOtherLSAServiceInstalled(this.Computer))
			{
				string message = string.Format("Active Administrator has detected that you have auditing agents for auditing Active Directory events on {0} from Quest/Netpro ChangeAuditor or InTrust. These auditing agents conflict with Active Administrator’s Advanced Auditing. For this reason, Active Administrator Advanced Auditing will not be installed on {0}. Please remove all other Active Directory monitoring agents from {0} before attempting to reinstall Active Administrator Advanced Auditing.",
					this.Computer.ComputerName);
				MessageBox.Show(message, Application.ProductName, MessageBoxButtons.OK
					, MessageBoxIcon.Exclamation);

				// A true result tells the caller to abandon installation on this computer.
				return true;
			}
			return false;
		}

		/// <summary>
		/// Installs the agent setup service.
		/// </summary>
		/// <param name="computerName">Name of the computer.</param>
		public void InstallAgentSetupService(string computerName)
		{
			// Installing only when absent lets this be called repeatedly without failing on an
			// existing service.
			if (!AsmAgentServiceUtility.IsAgentSetupServiceInstalled(computerName))
			{
				AsmAgentServiceUtility.InstallAgentSetupService(computerName);
			}
		}
		/// <summary>
		/// Uninstalls the agent setup service.
		/// </summary>
		/// <param name="computerName">Name of the computer.</param>
		public void UninstallAgentSetupService(string computerName)
		{
			if (AsmAgentServiceUtility.IsAgentSetupServiceInstalled(computerName))
			{
				// The setup service is removed by the same name the installed check looks for;
				// both must change together.
				AsmAgentServiceUtility.UnInstallService(computerName, "AAAgentSetupSrv");
			}
		}

		/// <summary>
		/// Returns an empty string when the log file does not exist, so callers cannot tell a
		/// missing log from an empty one.
		/// </summary>
		public string GetAdvancedAgentLogFile(string path)
		{
			string fileContent = string.Empty;

			if (File.Exists(path))
			{
				// File.OpenText reads as UTF-8 unless a byte order mark says otherwise.
				using (StreamReader sr = File.OpenText(path))
				{
					fileContent = sr.ReadToEnd();
				}
			}

			return fileContent;
		}
		#endregion
	}
}
