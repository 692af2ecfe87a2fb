/*
 * Declares a third interface whose group members, order and dispatch IDs match CGroup___v0 and
 * CGroup___v1; only its GUID differs. The runtime forwards every call to the COM object, and a
 * caller holding any of the three interfaces addresses a member by the same ID.
 */
namespace SystemBrowser2
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The GUID is what the COM object is asked for when this interface is requested. Member order
    /// defines the vtable slots, so inserting or moving a member shifts every later slot.
    /// </summary>
    [TypeLibType(((short) 0x10)), ComImport, Guid("83F3C56E-9AC1-11D4-84B3-00500407A79A")]
    public interface CGroup___v2
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030009)]
        CUsers GetUsers();
        [DispId(0x6003000a), MethodImpl(MethodImplOptions.InternalCall)]
        CGroups GetGroups();
        /// <summary>
        /// Groups and Users are ref, so after the call they may point at objects the COM side
        /// supplied; the object result is separate from them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000b)]
        object GetGroupMembers(ref CGroups Groups, ref CUsers Users);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000c)]
        CSid GetSid();

        /// <summary>
        /// Both GroupName accessors carry an extra TypeLibFunc flag that no other property here
        /// has.
        /// </summary>
        [DispId(0x68030006)]
        string GroupName { [DispId(0x68030006), TypeLibFunc(((short) 0x200)), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030006), TypeLibFunc(((short) 0x200))] set; }
        [DispId(0x68030005)]
        string Comment { [DispId(0x68030005), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030005)] set; }
        [DispId(0x68030004)]
        int GroupId { [DispId(0x68030004), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x68030004), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x68030003)]
        int Attributes { [DispId(0x68030003), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030003)] set; }
        [DispId(0x68030002)]
        GroupTypeEnum GroupType { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030002)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030002)] set; }
        [DispId(0x68030001)]
        string DomainName { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030001)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030001)] set; }
        [DispId(0x68030000)]
        string ServerName { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030000)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030000)] set; }
        [DispId(0x6803000d)]
        WellKnownGroupTypeEnum WellKnownGroupType { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000d)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000d)] set; }
        /// <summary>
        /// With no setter, AccountDisplayName can only be read through this interface.
        /// </summary>
        [DispId(0x6803000e)]
        string AccountDisplayName { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000e)] get; }
        /// <summary>
        /// Update has the same method ID as in CGroupClass, so late-bound calls reach the same COM
        /// member.
        /// </summary>
        [DispId(0x60030013), MethodImpl(MethodImplOptions.InternalCall)]
        void Update();
        [DispId(0x68030014)]
        bool AsyncFetch { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030014)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030014)] set; }
    }
}
