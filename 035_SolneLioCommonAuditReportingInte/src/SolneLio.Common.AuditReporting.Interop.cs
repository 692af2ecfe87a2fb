/*
 * Wraps native group-membership records for managed callers. GroupMembership allocates its own
 * copy of a native record and reads three of its slots as strings. GroupMemberships holds a native
 * pointer, a global-memory pointer and a collection of GroupMembership wrappers. Native memory is
 * released only through Dispose. Each release clears its pointer, so a repeated Dispose skips the
 * native call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ATL;
using Microsoft.VisualC;

/// <summary>
/// Sequential layout of 20 bytes, matching the 20-byte allocation in the GroupMembership
/// constructor, which copies it at offsets 0, 4, 8, 12 and 16.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 20)]
[MiscellaneousBits(0x40)]
[DebugInfoInPDB]
[NativeCppClass]
public struct CGroupMembership
{
	[SpecialName]
	public unsafe static void MarshalCopy(CGroupMembership* target, CGroupMembership* source)
	{
		Module1.yh(target, source);
	}

	[SpecialName]
	public unsafe static void MarshalDestroy(CGroupMembership* target)
	{
		Module1.yi(target);
	}
}

namespace SolneLio.Common.AuditReporting.Interop
{
	public class GroupMembership : IDisposable
	{
		private unsafe CGroupMembership* nativeReference;

		public unsafe GroupMembership(CGroupMembership* source)
		{
			// Allocates the struct's declared 20 bytes and initializes them only when the
			// allocation returned a non-null pointer.
			CGroupMembership* memory = (CGroupMembership*)Module1.@new(20u);
			CGroupMembership* created;
			if (memory != null)
			{
				created = Module1.yh(memory);
			}
			else
			{
				created = null;
			}
			nativeReference = created;
			// Copies each slot from source into the new record. Offset 0 backs Path, 4 backs Name
			// and 8 backs Sid; offsets 12 and 16 are copied but no property reads them.
			Module1.aca((bc*)nativeReference, (bc*)source);
			Module1.aca((bc*)((byte*)nativeReference + 16L), (bc*)((byte*)source + 16L));
			Module1.aca((bc*)((byte*)nativeReference + 12L), (bc*)((byte*)source + 12L));
			Module1.aca((bc*)((byte*)nativeReference + 4L), (bc*)((byte*)source + 4L));
			Module1.aca((bc*)((byte*)nativeReference + 8L), (bc*)((byte*)source + 8L));
		}

		private unsafe void ReleaseNative()
		{
			CGroupMembership* native = nativeReference;
			if (native != null)
			{
				_ = Module1.yv(native, 1u);
			}
			// Nulling the pointer after release makes a second call skip the native release
			// through the null check above.
			nativeReference = null;
		}

		/// <summary>
		/// Builds a new managed string from the native slot on every read, so it must be read
		/// before Dispose clears the pointer.
		/// </summary>
		public unsafe string Name => new string(Module1.abz((bv*)((byte*)nativeReference + 4L)));

		public unsafe string Sid => new string(Module1.abz((bv*)((byte*)nativeReference + 8L)));

		public unsafe string Path => new string(Module1.abz((bv*)nativeReference));

		/// <summary>
		/// Only the disposing path frees native memory; with disposing false nothing is released,
		/// and no finalizer is declared.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				ReleaseNative();
			}
		}

		public void Dispose()
		{
			Dispose(disposing: true);
			GC.SuppressFinalize(this);
		}
	}

	public class GroupMemberships : IDisposable
	{
		/// <summary>
		/// Keeps wrappers in insertion order; Add accepts duplicates and nulls, and both
		/// enumerators walk the same list.
		/// </summary>
		public class GroupMembershipCollection : IEnumerable<GroupMembership>
		{
			private GroupMemberships _groupMemberships;

			private List<GroupMembership> _groupMembershipList;

			public GroupMembershipCollection(GroupMemberships groupMemberships)
			{
				_groupMemberships = groupMemberships;
				_groupMembershipList = new List<GroupMembership>();
			}

			public virtual IEnumerator<GroupMembership> GetEnumerator()
			{
				return _groupMembershipList.GetEnumerator();
			}

			public virtual IEnumerator GetEnumeratorNonGeneric()
			{
				return _groupMembershipList.GetEnumerator();
			}

			IEnumerator IEnumerable.GetEnumerator()
			{
				return GetEnumeratorNonGeneric();
			}

			public void Add(GroupMembership groupMembership)
			{
				_groupMembershipList.Add(groupMembership);
			}
		}

		private IntPtr groupNamePtr;

		private unsafe CGroupMemberships* nativeReference;

		private GroupMembershipCollection _groupMembershipCollection;

		public GroupMembershipCollection GroupMembers => _groupMembershipCollection;

		private unsafe void ReleaseNative()
		{
			CGroupMemberships* native = nativeReference;
			if (native != null)
			{
				_ = Module1.zj(native, 1u);
			}
			nativeReference = null;
			Marshal.FreeHGlobal(groupNamePtr);
			// Zeroing the field after FreeHGlobal keeps it from holding an address that was
			// already freed.
			groupNamePtr = IntPtr.Zero;
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				ReleaseNative();
			}
		}

		public void Dispose()
		{
			Dispose(disposing: true);
			GC.SuppressFinalize(this);
		}
	}
}
