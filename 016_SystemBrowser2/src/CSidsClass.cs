/*
 * Exposes a COM collection of CSid objects to managed code. Each member is an extern call
 * dispatched by ID to the COM object registered under the class GUID, and foreach works through
 * the enumerator member.
 */
using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace SystemBrowser2
{
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("AEC160F5-AEF9-4266-B8E7-4E54BC53A05F")]
	public class CSidsClass : _CSids, CSids, IEnumerable
	{
		/// <summary>
		/// The CSid goes in as a COM interface pointer, and a CSid interface pointer comes back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809347)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CSid Add([In][MarshalAs(UnmanagedType.Interface)] CSid oSid);

		/// <summary>
		/// The key travels as a VARIANT by reference, so callers must pass an object variable, and
		/// the call may change its value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809348)]
		public virtual extern void Remove([In][Out][MarshalAs(UnmanagedType.Struct)] ref object vntIndexKey);

		/// <summary>
		/// Dispatch ID -4 marks the standard enumerator member, and flag 64 hides it from
		/// type-library browsers. The custom marshaler wraps the returned COM enumerator as an
		/// IEnumerator, so foreach can walk it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-4)]
		[TypeLibFunc(64)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();
	}
}
