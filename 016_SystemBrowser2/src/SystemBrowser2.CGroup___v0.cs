/*
 * Declares a COM interface to a group object, with methods and read-write properties for its name,
 * comment, IDs, type, domain and server. Managed callers have no implementation here: the runtime
 * forwards each call to the COM object by vtable slot or by dispatch ID. Methods use IDs in the
 * 0x6003 range and properties use the 0x6803 range, and the five methods share their IDs with
 * CGroupClass.
 */
namespace SystemBrowser2
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The GUID is the identity the COM object is queried for, so it must stay as it is. The
    /// declaration order of members fixes their vtable slots, so reordering them would call the
    /// wrong COM entry.
    /// </summary>
    [Guid("DF17A62C-01AC-11D4-8464-00500407A79A"), TypeLibType(((short) 0x10)), ComImport]
    public interface CGroup___v0
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030009)]
        CUsers GetUsers();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000a)]
        CGroups GetGroups();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000b)]
        object GetGroupMembers(ref CGroups Groups, ref CUsers Users);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000c)]
        CSid GetSid();

        /// <summary>
        /// Unlike the other properties, both GroupName accessors carry an extra TypeLibFunc flag.
        /// </summary>
        [DispId(0x68030006)]
        string GroupName { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030006), TypeLibFunc(((short) 0x200))] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(((short) 0x200)), DispId(0x68030006)] set; }
        [DispId(0x68030005)]
        string Comment { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030005)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030005)] set; }
        [DispId(0x68030004)]
        int GroupId { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030004)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030004)] set; }
        [DispId(0x68030003)]
        int Attributes { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030003)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030003)] set; }
        [DispId(0x68030002)]
        GroupTypeEnum GroupType { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030002)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030002)] set; }
        [DispId(0x68030001)]
        string DomainName { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030001)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030001)] set; }
        [DispId(0x68030000)]
        string ServerName { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030000)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030000)] set; }
        [DispId(0x6803000d)]
        WellKnownGroupTypeEnum WellKnownGroupType { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000d)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000d)] set; }
        /// <summary>
        /// This property is get-only, so this interface offers no way to assign the display name.
        /// </summary>
        [DispId(0x6803000e)]
        string AccountDisplayName { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000e)] get; }
        /// <summary>
        /// Update shares method ID 0x60030013 with CGroupClass.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030013)]
        void Update();
        [DispId(0x68030014)]
        bool AsyncFetch { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030014)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030014)] set; }
    }
}
