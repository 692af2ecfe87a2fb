/*
 * Wraps a creatable COM class whose calls go straight to the native object. GetAces returns its
 * entry collection, and Grant adds an entry built from a SidText string, an entry type, an access
 * mask and flags, returning it as CAce.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SystemBrowser2
{
	[Guid("F1926A36-00E9-11D4-8464-00500407A79A")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class CAclClass : _CAcl, CAcl
	{
		[DispId(1610809347)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CAces GetAces();

		/// <summary>
		/// The two trailing GUID strings are marked Optional, so late-bound callers may leave them
		/// out.
		/// </summary>
		[DispId(1610809353)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CAce Grant([In][MarshalAs(UnmanagedType.BStr)] string SidText, [In] AceTypeEnum AceType, [In] int AccessMask, [In] AceFlagsEnum AceFlags, [Optional][In][MarshalAs(UnmanagedType.BStr)] string ObjectTypeGUID, [Optional][In][MarshalAs(UnmanagedType.BStr)] string InhObjectTypeGUID);
	}
}
