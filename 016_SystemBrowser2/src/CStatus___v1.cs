/*
 * Has the same shape as CStatus___v0, a hidden interface with a BSTR-keyed GetDebugInfo indexer,
 * but a different GUID, so a COM object is queried separately for each.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SystemBrowser2
{
	[ComImport]
	[TypeLibType(16)]
	[Guid("B90FF504-30A6-11D4-847E-00500407A79A")]
	public interface CStatus___v1
	{
		[DispId(1745027072)]
		[IndexerName("GetDebugInfo")]
		string this[[In][MarshalAs(UnmanagedType.BStr)] string DebugType]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027072)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
	}
}
