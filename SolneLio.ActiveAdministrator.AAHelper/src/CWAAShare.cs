using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

namespace SolneLio.ActiveAdministrator.AAHelper
{
	/// <summary>
	/// The server that holds the ActiveAdministrator share, kept as "Preferred Share" under the
	/// preferences key in HKLM, where NavigationManager reads it.
	/// </summary>
	public class CWAAShare
	{
		public const string PREFERENCES_KEY = @"SOFTWARE\SolneLio Corporation\Active Administrator\Preferences";
		public const string SHARE_VALUE = "Preferred Share";
		public const string SHARE_NAME = "ActiveAdministrator";

		/// <summary>
		/// Returns the stored server name, or an empty string when none is stored.
		/// </summary>
		public string GetServerName()
		{
			using (RegistryKey key = Registry.LocalMachine.OpenSubKey(PREFERENCES_KEY))
			{
				if (key == null)
					return "";
				return Convert.ToString(key.GetValue(SHARE_VALUE, ""));
			}
		}

		/// <summary>
		/// Stores the server name when \\server\ActiveAdministrator can be reached; otherwise tells
		/// the user why and returns false, leaving the stored name as it was.
		/// </summary>
		public bool SetServerName(string serverName)
		{
			serverName = (serverName ?? "").Trim().TrimStart('\\');
			if (serverName.Length == 0)
			{
				MessageBox.Show("Please enter the name of the Active Administrator server.", "Active Administrator", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}

			string sharePath = @"\\" + serverName + @"\" + SHARE_NAME;
			if (!Directory.Exists(sharePath))
			{
				MessageBox.Show("The share " + sharePath + " could not be found. Please check the server name.", "Active Administrator", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}

			try
			{
				using (RegistryKey key = Registry.LocalMachine.CreateSubKey(PREFERENCES_KEY))
				{
					key.SetValue(SHARE_VALUE, serverName);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("Unable to save the server name: " + ex.Message, "Active Administrator", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			return true;
		}
	}
}
