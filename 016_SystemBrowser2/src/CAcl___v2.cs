/*
 * Declares a third hidden COM interface over the native access-control list. It has the member
 * list of CAcl___v0 and CAcl___v1 but a separate interface ID. The runtime forwards every call, so
 * a native object must implement this exact interface for a cast to it to work.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SystemBrowser2
{
	/// <summary>
	/// Casting a wrapper to this interface sends a QueryInterface for this Guid. It throws
	/// InvalidCastException when the native object does not support it.
	/// </summary>
	[Guid("BEA79248-D1FF-498D-B484-A7CAF509F79A")]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComImport]
	public interface CAcl___v2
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

		/// <summary>
		/// Grant returns the new entry as a CAce interface pointer, and its last two GUID strings
		/// are marked optional.
		/// </summary>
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
