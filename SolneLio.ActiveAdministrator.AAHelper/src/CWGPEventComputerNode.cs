using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.DirectoryServices;
using System.Management;
using Microsoft.Win32;

namespace SolneLio.ActiveAdministrator.AAHelper
{
	/// <summary>
	/// Client-side Group Policy troubleshooting for a computer, or for the computers of an OU or
	/// the servers of a site: their Group Policy events (System and Application logs), the logging
	/// options in their registry, a policy update (gpupdate, started through WMI) and the
	/// userenv.log and appmgmt.log files.
	/// </summary>
	public partial class CWGPEventComputerNode
	{
		private const string WINLOGON_KEY = @"SOFTWARE\Microsoft\Windows NT\CurrentVersion\Winlogon";
		private const string DIAGNOSTICS_KEY = @"SOFTWARE\Microsoft\Windows NT\CurrentVersion\Diagnostics";
		private const string USERENV_DEBUG_LEVEL = "UserEnvDebugLevel";
		private const string GP_DIAGNOSTICS = "RunDiagnosticLoggingGroupPolicy";
		private const string APPMGMT_DEBUG_LEVEL = "AppMgmtDebugLevel";
		private const int APPMGMT_VERBOSE = 0x4B;
		private const int USERENV_LOG_TO_FILE = 0x10000;

		private static readonly string[] GP_SOURCES = { "Userenv", "Microsoft-Windows-GroupPolicy", "Group Policy", "Application Management", "SceCli" };

		private readonly string _adsPath;
		private readonly eGPEventComputerNodeType _type;
		private List<string> _computers;

		public CWGPEventComputerNode(string adsPath, eGPEventComputerNodeType type)
		{
			_adsPath = adsPath;
			_type = type;
		}

		/// <summary>
		/// The DNS names of the computers the node stands for.
		/// </summary>
		public List<string> GetComputers()
		{
			if (_computers != null)
				return _computers;
			_computers = new List<string>();
			if (_type == eGPEventComputerNodeType.CW_GPEventComputer_computer)
			{
				using (DirectoryEntry computer = new DirectoryEntry(_adsPath))
					_computers.Add(Convert.ToString(computer.Properties["dNSHostName"].Value));
				return _computers;
			}
			bool site = _type == eGPEventComputerNodeType.CW_GPEventComputer_site;
			string filter = site ? "(objectClass=server)" : "(objectCategory=computer)";
			using (DirectoryEntry root = new DirectoryEntry(_adsPath))
			using (DirectorySearcher searcher = new DirectorySearcher(root, filter, new string[] { "dNSHostName" }, SearchScope.Subtree))
			{
				searcher.PageSize = 500;
				foreach (SearchResult result in searcher.FindAll())
				{
					if (result.Properties["dNSHostName"].Count > 0)
						_computers.Add(Convert.ToString(result.Properties["dNSHostName"][0]));
				}
			}
			return _computers;
		}

		private static object ReadValue(string computer, string keyName, string valueName)
		{
			using (RegistryKey hklm = RegistryKey.OpenRemoteBaseKey(RegistryHive.LocalMachine, computer))
			using (RegistryKey key = hklm.OpenSubKey(keyName))
				return key == null ? null : key.GetValue(valueName);
		}

		private void WriteValue(string keyName, string valueName, int? value)
		{
			foreach (string computer in GetComputers())
			{
				using (RegistryKey hklm = RegistryKey.OpenRemoteBaseKey(RegistryHive.LocalMachine, computer))
				using (RegistryKey key = hklm.CreateSubKey(keyName))
				{
					if (value == null)
						key.DeleteValue(valueName, false);
					else
						key.SetValue(valueName, value.Value, RegistryValueKind.DWord);
				}
			}
		}

		/// <summary>
		/// The logging options of the computers; an option is null where they differ.
		/// </summary>
		public CWOUEventLoggingOptions GetEventOptions()
		{
			CWOUEventLoggingOptions options = new CWOUEventLoggingOptions();
			bool first = true;
			foreach (string computer in GetComputers())
			{
				bool detailed = Convert.ToInt32(ReadValue(computer, DIAGNOSTICS_KEY, GP_DIAGNOSTICS) ?? 0) == 1;
				bool software = Convert.ToInt32(ReadValue(computer, DIAGNOSTICS_KEY, APPMGMT_DEBUG_LEVEL) ?? 0) == APPMGMT_VERBOSE;
				eTroubleshootingLogLevel level = (eTroubleshootingLogLevel)(Convert.ToInt32(ReadValue(computer, WINLOGON_KEY, USERENV_DEBUG_LEVEL) ?? 0) & 0xFFFF);
				if (first)
				{
					options._detailedGPLogging = detailed;
					options._verboseSDGPActivityLogging = software;
					options._configGPTroubleshootingLevel = level;
					first = false;
					continue;
				}
				if (options._detailedGPLogging != detailed)
					options._detailedGPLogging = null;
				if (options._verboseSDGPActivityLogging != software)
					options._verboseSDGPActivityLogging = null;
				if (options._configGPTroubleshootingLevel != level)
					options._configGPTroubleshootingLevel = eTroubleshootingLogLevel.None;
			}
			return options;
		}

		/// <summary>
		/// Turns detailed Group Policy diagnostic logging on or off.
		/// </summary>
		public void SetVerboselog(bool on)
		{
			WriteValue(DIAGNOSTICS_KEY, GP_DIAGNOSTICS, on ? 1 : (int?)null);
		}

		/// <summary>
		/// Turns verbose software installation logging (appmgmt.log) on or off.
		/// </summary>
		public void SetVerbosesoftware(bool on)
		{
			WriteValue(DIAGNOSTICS_KEY, APPMGMT_DEBUG_LEVEL, on ? APPMGMT_VERBOSE : (int?)null);
		}

		/// <summary>
		/// Sets the user environment logging level (userenv.log); None turns it off.
		/// </summary>
		public void SetVerboseUserLog(eTroubleshootingLogLevel level)
		{
			WriteValue(WINLOGON_KEY, USERENV_DEBUG_LEVEL, level == eTroubleshootingLogLevel.None ? (int?)null : USERENV_LOG_TO_FILE | (int)level);
		}

		/// <summary>
		/// The Group Policy events of the System and Application logs of the computers, newest
		/// first.
		/// </summary>
		public CWEventList GetEventList()
		{
			CWEventList events = new CWEventList();
			foreach (string computer in GetComputers())
			{
				foreach (string logName in new string[] { "System", "Application" })
				{
					using (EventLog log = new EventLog(logName, computer))
					{
						foreach (EventLogEntry entry in log.Entries)
						{
							if (Array.IndexOf(GP_SOURCES, entry.Source) < 0)
								continue;
							CWOUEvent e = new CWOUEvent();
							e._typeDescription = entry.EntryType.ToString();
							e._source = entry.Source;
							e._user = entry.UserName ?? "N/A";
							e._computer = entry.MachineName;
							e._eventMessage = entry.Message;
							e._dateTime = entry.TimeGenerated;
							e._event = (int)(entry.InstanceId & 0xFFFF);
							events.Add(e);
						}
					}
				}
			}
			events.Sort((a, b) => b._dateTime.CompareTo(a._dateTime));
			return events;
		}

		/// <summary>
		/// Starts gpupdate (with /force when asked) on each computer through WMI.
		/// </summary>
		public void UpdateGP(bool force)
		{
			foreach (string computer in GetComputers())
			{
				ManagementScope scope = new ManagementScope(@"\\" + computer + @"\root\cimv2");
				using (ManagementClass process = new ManagementClass(scope, new ManagementPath("Win32_Process"), null))
					process.InvokeMethod("Create", new object[] { "gpupdate.exe /target:computer" + (force ? " /force" : "") });
			}
		}

		private void OpenLog(string fileName)
		{
			foreach (string computer in GetComputers())
				CWGPMC.OpenFile(@"\\" + computer + @"\admin$\debug\usermode\" + fileName);
		}

		/// <summary>
		/// Opens the software installation log (appmgmt.log) of the computers.
		/// </summary>
		public void Viewlogfile()
		{
			OpenLog("appmgmt.log");
		}

		/// <summary>
		/// Opens the user environment log (userenv.log) of the computers.
		/// </summary>
		public void ViewUserfile()
		{
			OpenLog("userenv.log");
		}
	}
}
