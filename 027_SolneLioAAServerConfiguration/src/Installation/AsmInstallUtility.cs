/*
 * Accepts a path only when its first colon is at position 1, so "C:\data" passes while
 * "\\srv\share" or "ab:" fail. The drive's WMI Win32_LogicalDisk record must also exist with
 * DriveType "3".
 */
using System.Management;

namespace SolneLio.AA.Server.Configuration.Installation
{
    public static class AsmInstallUtility
	{
		public static bool IsDriveValid(string path)
		{
			#region Local Variables
			int index;
			string drive;
			#endregion

			index = path.IndexOf(":");
			if (index > 1 || index == 0 || index == -1)
			{
				return false;
			}

			drive = path.ToCharArray()[0].ToString();
			ManagementObject mo = new ManagementObject(@"Win32_LogicalDisk.DeviceID=""" + drive + @":""");
			try
			{
				mo.Get();
			}
			catch
			{
				return false;
			}

			if (mo["DriveType"].ToString() == "3")
			{
				return true;
			}


			return false;
		} //end IsDriveValid
	}
}
