/*
 * Declares a hidden COM interface with one read-only indexer, published under the name
 * GetDebugInfo, that takes a BSTR key and returns a BSTR.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SystemBrowser2
{
	[ComImport]
	[TypeLibType(16)]
	[Guid("36CF3EEC-1AE5-11D4-8472-00500407A79A")]
	public interface CStatus___v0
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
