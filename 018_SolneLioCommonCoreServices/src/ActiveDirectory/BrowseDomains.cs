using System;
using System.Runtime.InteropServices;

namespace SolneLio.Common.CoreServices.ActiveDirectory
{
	/// <summary>
	/// The Windows domain tree browser (IDsBrowseDomainTree).
	/// </summary>
	public class BrowseDomains
	{
		const uint DBDTF_RETURNFQDN = 0x1;

		[ComImport, Guid("7cabcf1e-78f5-11d2-960c-00c04fa31a86"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
		interface IDsBrowseDomainTree
		{
			[PreserveSig]
			int BrowseTo(IntPtr hwndParent, out IntPtr ppszTargetPath, uint dwFlags);
			[PreserveSig]
			int GetDomains(out IntPtr ppDomainTree, uint dwFlags);
			[PreserveSig]
			int FreeDomains(ref IntPtr ppDomainTree);
			[PreserveSig]
			int FlushCachedDomains();
			[PreserveSig]
			int SetComputer([MarshalAs(UnmanagedType.LPWStr)] string pszComputerName, [MarshalAs(UnmanagedType.LPWStr)] string pszUserName, [MarshalAs(UnmanagedType.LPWStr)] string pszPassword);
		}

		///-------------------------------------------------------------------------------------------------
		/// <summary>	Shows the domain tree and returns the DNS name of the chosen domain. </summary>
		///
		/// <param name="hwndParent">	The owner window. </param>
		///
		/// <returns>	The domain name, or null if the user cancelled. </returns>
		///-------------------------------------------------------------------------------------------------
		public static string DisplayDialog(uint hwndParent)
		{
			Type type = Type.GetTypeFromCLSID(new Guid("1698790a-e2b4-11d0-b0b1-00c04fd8dca6"), true);
			IDsBrowseDomainTree browser = (IDsBrowseDomainTree)Activator.CreateInstance(type);
			try
			{
				IntPtr path;
				int hr = browser.BrowseTo(new IntPtr(hwndParent), out path, DBDTF_RETURNFQDN);
				if (hr != 0)
				{
					// S_FALSE: cancelled.
					if (hr == 1)
					{
						return null;
					}
					Marshal.ThrowExceptionForHR(hr);
				}
				try
				{
					return Marshal.PtrToStringUni(path);
				}
				finally
				{
					Marshal.FreeCoTaskMem(path);
				}
			}
			finally
			{
				Marshal.ReleaseComObject(browser);
			}
		}
	}
}
