using System;
using System.Runtime.InteropServices;

namespace SolneLio.ActiveAdministrator.AAHelper
{
	/// <summary>
	/// The Windows directory container browser (DsBrowseForContainer, dsuiext), used to pick the
	/// OU a user or computer would be moved to, or a container to link a GPO to.
	/// </summary>
	public partial class CWBrowseForContainer
	{
		private const int IDOK = 1;
		private const int DSBI_EXPANDONOPEN = 0x00040000;

		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		private struct DSBROWSEINFO
		{
			public int cbStruct;
			public IntPtr hwndOwner;
			public string pszCaption;
			public string pszTitle;
			public string pszRoot;
			public IntPtr pszPath;
			public int cchPath;
			public int dwFlags;
			public IntPtr pfnCallback;
			public IntPtr lParam;
			public int dwReturnFormat;
			public string pUserName;
			public string pPassword;
			public IntPtr pszObjectClass;
			public int cchObjectClass;
		}

		[DllImport("dsuiext.dll", CharSet = CharSet.Unicode, EntryPoint = "DsBrowseForContainerW")]
		private static extern int DsBrowseForContainer(ref DSBROWSEINFO info);

		/// <summary>
		/// Shows the browser under root (an ADsPath; the domain's when empty) and returns the
		/// ADsPath of the chosen container, or null when the user cancels.
		/// </summary>
		public string BrowseForContainerPath(int hwnd, string caption, string title, string root)
		{
			DSBROWSEINFO info = new DSBROWSEINFO();
			info.cbStruct = Marshal.SizeOf(typeof(DSBROWSEINFO));
			info.hwndOwner = new IntPtr(hwnd);
			info.pszCaption = caption;
			info.pszTitle = title;
			info.pszRoot = root;
			info.cchPath = 2048;
			info.pszPath = Marshal.AllocHGlobal(info.cchPath * 2);
			info.dwFlags = DSBI_EXPANDONOPEN;
			try
			{
				Marshal.WriteInt16(info.pszPath, 0);
				if (DsBrowseForContainer(ref info) != IDOK)
					return null;
				return Marshal.PtrToStringUni(info.pszPath);
			}
			finally
			{
				Marshal.FreeHGlobal(info.pszPath);
			}
		}

		private CWContainerOUStringPair Browse(int hwnd, string title, string root, string domain)
		{
			if (string.IsNullOrEmpty(root) && !string.IsNullOrEmpty(domain))
				root = "LDAP://" + domain;
			string path = BrowseForContainerPath(hwnd, "Browse for Container", title, root);
			if (path == null)
				return null;
			CWContainerOUStringPair pair = new CWContainerOUStringPair();
			pair.m_sLDAPPath = path;
			pair.m_sDisplayPath = new CWADsPathname(path, false).GetX500DN();
			return pair;
		}

		/// <summary>
		/// Picks the container a user would be in; null when cancelled.
		/// </summary>
		public CWContainerOUStringPair BrowseForUser(int hwnd, string root, string domain)
		{
			return Browse(hwnd, "Select the container for the user.", root, domain);
		}

		/// <summary>
		/// Picks the container a computer would be in; null when cancelled.
		/// </summary>
		public CWContainerOUStringPair BrowseForComputer(int hwnd, string root, string domain)
		{
			return Browse(hwnd, "Select the container for the computer.", root, domain);
		}
	}
}
