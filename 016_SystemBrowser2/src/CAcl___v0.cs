/*
 * Declares a hidden COM interface over a native access-control list. It exposes the entry
 * collection, a revision byte, the list's binary form as a VARIANT, a settable protected flag,
 * counts of bytes in use and free, and the same Grant call as CAclClass. The runtime forwards
 * every member, so no managed logic or state lives here.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SystemBrowser2
{
	/// <summary>
	/// Members map to vtable slots in declaration order, so reordering them breaks every call made
	/// through this interface ID.
	/// </summary>
	[Guid("DF17A617-01AC-11D4-8464-00500407A79A")]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComImport]
	public interface CAcl___v0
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

		/// <summary>
		/// UnmanagedType.Struct marshals the result as a VARIANT, so callers receive a plain object
		/// and must cast or inspect it before use.
		/// </summary>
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
