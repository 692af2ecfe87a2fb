using System;
using System.Runtime.InteropServices;

namespace SolneLio.ActiveAdministrator.AAHelper
{
	/// <summary>
	/// Shows the Windows domain tree browser (IDsBrowseDomainTree, dsuiext) and returns the chosen
	/// domain, or an empty string when the user cancels.
	/// </summary>
	public class CWBrowseDomainTree
	{
		private const int S_OK = 0;
		private const uint DBDTF_RETURNFQDN = 0x1;

		[ComImport, Guid("7cabcf1e-78f5-11d2-960c-00c04fa31a86"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
		private interface IDsBrowseDomainTree
		{
			[PreserveSig]
			int BrowseTo(IntPtr hwndParent, out IntPtr ppszTargetPath, uint dwFlags);
		}

		[ComImport, Guid("1698790a-e2b4-11d0-b0b1-00c04fd8dca6")]
		private class DsDomainTreeBrowser
		{
		}

		public string BrowseForDomainDlg(int hwnd)
		{
			IDsBrowseDomainTree browser = (IDsBrowseDomainTree)new DsDomainTreeBrowser();
			try
			{
				IntPtr targetPath;
				int hr = browser.BrowseTo(new IntPtr(hwnd), out targetPath, DBDTF_RETURNFQDN);
				if (hr != S_OK || targetPath == IntPtr.Zero)
					return "";
				string domain = Marshal.PtrToStringUni(targetPath);
				Marshal.FreeCoTaskMem(targetPath);
				return domain;
			}
			finally
			{
				Marshal.ReleaseComObject(browser);
			}
		}
	}
}
