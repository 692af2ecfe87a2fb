/*
 * Declares another hidden COM interface over the native access-control list. It has the same
 * members and DispIds as CAcl___v0 but its own interface ID, so it works only on native objects
 * that answer a query for this Guid. Calls pass straight to the native object, which holds all of
 * the list's state.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SystemBrowser2
{
	/// <summary>
	/// Declaration order fixes the vtable slots, so this member order must keep matching the native
	/// interface layout.
	/// </summary>
	[Guid("4E880CD8-84F1-11D4-84AC-00500407A79A")]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComImport]
	public interface CAcl___v1
	{
		[DispId(1610809347)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		CAces GetAces();

		[DispId(1745027072)]
		byte Revision
		{
			[DispId(1745027072)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
		}

		[DispId(1745027076)]
		object BinaryACL
		{
			[DispId(1745027076)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
		}

		[DispId(1610809353)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		CAce Grant([In][MarshalAs(UnmanagedType.BStr)] string SidText, [In] AceTypeEnum AceType, [In] int AccessMask, [In] AceFlagsEnum AceFlags, [Optional][In][MarshalAs(UnmanagedType.BStr)] string ObjectTypeGUID, [Optional][In][MarshalAs(UnmanagedType.BStr)] string InhObjectTypeGUID);

		/// <summary>
		/// This is the only settable member of the interface, and the native object decides how the
		/// new value is applied.
		/// </summary>
		[DispId(1745027077)]
		bool IsProtected
		{
			[DispId(1745027077)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[DispId(1745027077)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}

		/// <summary>
		/// BytesFree and BytesInUse are read-only counts reported by the native object; nothing
		/// here computes or caches them.
		/// </summary>
		[DispId(1745027083)]
		int BytesFree
		{
			[DispId(1745027083)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
		}

		[DispId(1745027082)]
		int BytesInUse
		{
			[DispId(1745027082)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
		}
	}
}
