/*
 * Wraps a creatable COM collection class: constructing it activates the native object by the CLSID
 * in its Guid. Add and Remove forward to that object, and GetEnumerator lets foreach walk its
 * entries.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Collections;

namespace SystemBrowser2
{
	[Guid("F1926A34-00E9-11D4-8464-00500407A79A")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class CAcesClass : _CAces, CAces, IEnumerable
	{
		[DispId(1610809347)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CAce Add([In][MarshalAs(UnmanagedType.Interface)] CAce oAce);

		/// <summary>
		/// The argument is a VARIANT passed by reference, so the native method may write a value
		/// back into the caller's variable.
		/// </summary>
		[DispId(1610809348)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Remove([In][Out][MarshalAs(UnmanagedType.Struct)] ref object vntIndexKey);

		/// <summary>
		/// DispId -4 is the standard new-enumerator ID. The custom marshaler turns the returned
		/// IEnumVARIANT into an IEnumerator.
		/// </summary>
		[DispId(-4)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", MarshalCookie = "")]
		public virtual extern IEnumerator GetEnumerator();
	}
}
