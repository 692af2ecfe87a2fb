/*
 * Declares the same group members as CGroup___v0, in the same order and with the same dispatch
 * IDs, but under a different interface GUID. Calls pass through the runtime to the COM object, so
 * a late-bound caller reaches the same member by ID through either interface. An early-bound
 * caller reaches it by vtable slot.
 */
namespace SystemBrowser2
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// COM resolves this interface by its GUID alone. The member order below sets the vtable layout
    /// and must match the COM side, or calls land on the wrong slot.
    /// </summary>
    [ComImport, Guid("BA1E0059-01B2-11D4-8464-00500407A79A"), TypeLibType(((short) 0x10))]
    public interface CGroup___v1
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030009)]
        CUsers GetUsers();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000a)]
        CGroups GetGroups();
        /// <summary>
        /// The ref parameters let the COM object replace the Groups and Users references the caller
        /// holds, in addition to the returned object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000b)]
        object GetGroupMembers(ref CGroups Groups, ref CUsers Users);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000c)]
        CSid GetSid();

        /// <summary>
        /// GroupName is the only property whose accessors add a TypeLibFunc flag; its dispatch ID
        /// matches the same property in CGroup___v0.
        /// </summary>
        [DispId(0x68030006)]
        string GroupName { [DispId(0x68030006), TypeLibFunc(((short) 0x200)), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(((short) 0x200)), DispId(0x68030006)] set; }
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
        /// AccountDisplayName declares no setter, so it can only be read through this interface.
        /// </summary>
        [DispId(0x6803000e)]
        string AccountDisplayName { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000e)] get; }
        [DispId(0x60030013), MethodImpl(MethodImplOptions.InternalCall)]
        void Update();
        /// <summary>
        /// AsyncFetch uses dispatch ID 0x68030014, the highest property ID in this interface.
        /// </summary>
        [DispId(0x68030014)]
        bool AsyncFetch { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030014)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030014)] set; }
    }
}
