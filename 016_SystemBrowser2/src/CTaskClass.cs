/*
 * Binds a managed class to a COM coclass by GUID, so running, stopping, saving, showing
 * properties, reaching triggers, refreshing and deleting a task are all extern calls handled by
 * the COM object, not by managed code. Its dispatch IDs match those of the same methods in
 * CTask___v0.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace SystemBrowser2
{
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("1724AE1A-D694-11D4-84C3-00500407A79A")]
	public class CTaskClass : _CTask, CTask
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809363)]
		public virtual extern void Run();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809364)]
		public virtual extern void Terminate();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809365)]
		public virtual extern void Save([In][Optional][MarshalAs(UnmanagedType.BStr)] string FileName, [In] bool SaveAsCopy = false);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809366)]
		public virtual extern void ShowProperties([In][Out][Optional] ref int ParenthWnd);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809367)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CTriggers GetTriggers();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809368)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CTrigger CreateTrigger();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809372)]
		public virtual extern void Refresh();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809374)]
		public virtual extern void Delete();
	}
}
