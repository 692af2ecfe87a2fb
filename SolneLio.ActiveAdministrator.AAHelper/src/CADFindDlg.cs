using System;
using System.Runtime.InteropServices;

namespace SolneLio.ActiveAdministrator.AAHelper
{
	/// <summary>
	/// The Windows "Find Users, Contacts, and Groups" window (ICommonQuery with the directory
	/// query handler), starting at a container.
	/// </summary>
	public class CADFindDlg
	{
		private const int OQWF_DEFAULTFORM = 0x2;
		private const int OQWF_SHOWOPTIONAL = 0x80;

		[ComImport, Guid("ab50dec0-6f1d-11d0-a1c4-00aa00c16e65"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
		private interface ICommonQuery
		{
			[PreserveSig]
			int OpenQueryWindow(IntPtr hwndParent, ref OPENQUERYWINDOW pQueryWnd, out IntPtr ppDataObject);
		}

		[ComImport, Guid("83bc5ec0-6f2a-11d0-a1c4-00aa00c16e65")]
		private class CommonQuery
		{
		}

		[StructLayout(LayoutKind.Sequential)]
		private struct OPENQUERYWINDOW
		{
			public int cbStruct;
			public int dwFlags;
			public Guid clsidHandler;
			public IntPtr pHandlerParameters;
			public Guid clsidDefaultForm;
			public IntPtr pPersistQuery;
			public IntPtr pFormParameters;
		}

		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		private struct DSQUERYINITPARAMS
		{
			public int cbStruct;
			public int dwFlags;
			public string pDefaultScope;
			public string pDefaultSaveLocation;
			public string pUserName;
			public string pPassword;
			public string pServer;
		}

		private static readonly Guid CLSID_DsQuery = new Guid("8a23e65e-31c2-11d0-891c-00a024ab2dbb");
		private static readonly Guid CLSID_DsFindPeople = new Guid("83ee3fe1-57d9-11d0-b932-00a024ab2dbb");

		public void ShowDialog(int hwnd, string path)
		{
			DSQUERYINITPARAMS init = new DSQUERYINITPARAMS();
			init.cbStruct = Marshal.SizeOf(typeof(DSQUERYINITPARAMS));
			init.pDefaultScope = path;
			init.pServer = new CWADsPathname(path, false).GetServerName();
			IntPtr initParams = Marshal.AllocHGlobal(init.cbStruct);
			ICommonQuery query = (ICommonQuery)new CommonQuery();
			try
			{
				Marshal.StructureToPtr(init, initParams, false);
				OPENQUERYWINDOW window = new OPENQUERYWINDOW();
				window.cbStruct = Marshal.SizeOf(typeof(OPENQUERYWINDOW));
				window.dwFlags = OQWF_DEFAULTFORM | OQWF_SHOWOPTIONAL;
				window.clsidHandler = CLSID_DsQuery;
				window.pHandlerParameters = initParams;
				window.clsidDefaultForm = CLSID_DsFindPeople;
				IntPtr dataObject;
				int hr = query.OpenQueryWindow(new IntPtr(hwnd), ref window, out dataObject);
				if (dataObject != IntPtr.Zero)
					Marshal.Release(dataObject);
				if (hr < 0)
					Marshal.ThrowExceptionForHR(hr);
			}
			finally
			{
				Marshal.DestroyStructure(initParams, typeof(DSQUERYINITPARAMS));
				Marshal.FreeHGlobal(initParams);
				Marshal.ReleaseComObject(query);
			}
		}
	}
}
