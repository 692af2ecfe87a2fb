/*
 * Declares managed views of COM types so the program can drive a task, trigger and user object
 * model through interop instead of implementing that model itself. Interfaces carry IIDs and
 * classes carry CLSIDs in their Guid attributes. Every member is extern or InternalCall, so the
 * runtime forwards each call to the COM object, marshaling strings as BSTRs and exposing the
 * DISPID -4 enumerators as .NET IEnumerator. A task hands out its trigger collection and creates
 * triggers, the task and trigger collections share one Add, Remove, key and index lookup shape,
 * and the user class returns groups and a SID object.
 */
namespace SystemBrowser2
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Hidden interface describing one task; for a ComImport interface the vtable slot order
    /// follows declaration order, so reordering, inserting or removing members without matching the
    /// COM side sends calls to the wrong slot.
    /// </summary>
    [ComImport, Guid("A68AF283-2F48-4659-A302-0C2AD057B3E9"), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface CTask___v1
    {
        /// <summary>
        /// Run and Terminate carry no managed logic; a failing HRESULT from the COM object surfaces
        /// to the caller as an exception rather than a return value.
        /// </summary>
        [DispId(0x60030013), MethodImpl(MethodImplOptions.InternalCall)]
        void Run();
        [DispId(0x60030014), MethodImpl(MethodImplOptions.InternalCall)]
        void Terminate();
        /// <summary>
        /// FileName may be left out, and SaveAsCopy is false when omitted, so Save() with no
        /// arguments passes false for the copy flag.
        /// </summary>
        [DispId(0x60030015), MethodImpl(MethodImplOptions.InternalCall)]
        void Save([In, MarshalAs(UnmanagedType.BStr), Optional] string FileName, [In] bool SaveAsCopy = false);
        /// <summary>
        /// ParenthWnd is marshaled in and out by reference, so the COM side can write a value back
        /// into the caller's int variable, and the caller must pass a variable rather than a
        /// literal.
        /// </summary>
        [DispId(0x60030016), MethodImpl(MethodImplOptions.InternalCall)]
        void ShowProperties([In, Out, Optional] ref int ParenthWnd);
        /// <summary>
        /// GetTriggers and CreateTrigger each return an interface pointer that the runtime wraps as
        /// a managed object.
        /// </summary>
        [DispId(0x60030017), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        CTriggers GetTriggers();
        [DispId(0x60030018), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        CTrigger CreateTrigger();
        /// <summary>
        /// The getter and setter carry the same DISPID as the property, so late-bound and vtable
        /// callers reach one member; the string crosses as a BSTR in both directions.
        /// </summary>
        [DispId(0x68030012)]
        string Name { [DispId(0x68030012), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x68030012), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x68030011)]
        string ApplicationName { [DispId(0x68030011), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x68030011), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x68030010)]
        string WorkingDirectory { [DispId(0x68030010), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x68030010), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x6803000F)]
        string FileName { [DispId(0x6803000F), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x6803000F), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x6803000E)]
        string CommandLine { [DispId(0x6803000E), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x6803000E), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x6803000D)]
        string AccountInformation { [DispId(0x6803000D), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x6803000D), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x6803000C)]
        string Comment { [DispId(0x6803000C), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x6803000C), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x6803000B)]
        string Creator { [DispId(0x6803000B), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x6803000B), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// ErrorRetryCount and ErrorRetryInterval are 16-bit, so only -32768 to 32767 fit; an
        /// unchecked cast from int wraps, for example 40000 becomes 40000 - 65536 = -25536.
        /// </summary>
        [DispId(0x6803000A)]
        short ErrorRetryCount { [DispId(0x6803000A), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x6803000A), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(0x68030009)]
        short ErrorRetryInterval { [DispId(0x68030009), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x68030009), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// ExitCode has no setter, and neither do Status, LastRunTime or NextRunTime below; the
        /// DateTime values are marshaled from COM DATE values by default.
        /// </summary>
        [DispId(0x68030008)]
        int ExitCode { [DispId(0x68030008), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x68030007)]
        TaskFlagsEnum Flags { [DispId(0x68030007), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x68030007), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(0x68030006)]
        int MaxRunTime { [DispId(0x68030006), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x68030006), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(0x68030005)]
        int Priority { [DispId(0x68030005), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x68030005), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(0x68030004)]
        int Status { [DispId(0x68030004), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x68030003)]
        DateTime LastRunTime { [DispId(0x68030003), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x68030002)]
        DateTime NextRunTime { [DispId(0x68030002), MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Password has only a setter, so a value written here cannot be read back through this
        /// interface.
        /// </summary>
        [DispId(0x68030001)]
        string Password { [DispId(0x68030001), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Refresh is declared between Password and DomainName, and that position, not its DISPID,
        /// fixes the vtable slot used by early-bound calls.
        /// </summary>
        [DispId(0x6003001C), MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh();
        [DispId(0x6803001B)]
        string DomainName { [DispId(0x6803001B), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x6803001B), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x6803001A)]
        string ServerName { [DispId(0x6803001A), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x6803001A), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Delete is the last declared member, so it occupies the final vtable slot of this
        /// interface.
        /// </summary>
        [DispId(0x6003001E), MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();
    }

    /// <summary>
    /// Creatable coclass for the task collection: new CTasksClass() asks COM to create the CLSID in
    /// its Guid, and ClassInterfaceType.None means no class interface is generated, so calls go
    /// through the implemented interfaces.
    /// </summary>
    [ComImport, Guid("1724AE1E-D694-11D4-84C3-00500407A79A"), ClassInterface(ClassInterfaceType.None)]
    public class CTasksClass : _CTasks, CTasks, IEnumerable
    {
        /// <summary>
        /// Add passes a task interface in and returns a task interface; the object returned comes
        /// from the COM side.
        /// </summary>
        [DispId(0x60030003), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CTask Add([In, MarshalAs(UnmanagedType.Interface)] CTask oTask);
        /// <summary>
        /// vntIndexKey is a VARIANT passed by reference, so one object argument can hold either an
        /// int index or a string key, and it must be a variable because of ref.
        /// </summary>
        [DispId(0x60030004), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In, Out, MarshalAs(UnmanagedType.Struct)] ref object vntIndexKey);
        /// <summary>
        /// DISPID -4 is the standard new-enumerator member; the custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator, which is what lets foreach walk the collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(-4)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// get_ItemByKey and get_ItemByIndex split the VARIANT-based get_Item into a string key
        /// form and an int index form; whether indexes start at 0 or 1 is decided by the COM side.
        /// </summary>
        [DispId(0x68030006), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CTask get_ItemByKey([In, MarshalAs(UnmanagedType.BStr)] string Key);
        [DispId(0x68030005), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CTask get_ItemByIndex([In] int Index);
    }

    /// <summary>
    /// Hidden interface for the task collection; declaration order fixes the vtable slots, so
    /// get_Item keeps its slot between Add and Count even though the class above does not redeclare
    /// it.
    /// </summary>
    [ComImport, Guid("1724AE1D-D694-11D4-84C3-00500407A79A"), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface CTasks___v0 : IEnumerable
    {
        [DispId(0x60030003), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        CTask Add([In, MarshalAs(UnmanagedType.Interface)] CTask oTask);
        /// <summary>
        /// DISPID 0 marks get_Item as the default member, so late-bound callers can index the
        /// collection directly.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        CTask get_Item([In, Out, MarshalAs(UnmanagedType.Struct)] ref object vntIndexKey);
        /// <summary>
        /// Count has only a getter here.
        /// </summary>
        [DispId(0x68030000)]
        int Count { [DispId(0x68030000), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60030004), MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In, Out, MarshalAs(UnmanagedType.Struct)] ref object vntIndexKey);
        /// <summary>
        /// new hides IEnumerable.GetEnumerator so this declaration, with its DISPID and custom
        /// marshaler, is the one bound to the interface slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(-4)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        [DispId(0x68030006), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        CTask get_ItemByKey([In, MarshalAs(UnmanagedType.BStr)] string Key);
        [DispId(0x68030005), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        CTask get_ItemByIndex([In] int Index);
    }

    /// <summary>
    /// Creatable trigger coclass; Save and Delete are declared extern here so calls made through
    /// the class type are forwarded to the COM object.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("1724AE11-D694-11D4-84C3-00500407A79A")]
    public class CTriggerClass : _CTrigger, CTrigger
    {
        [DispId(0x60030011), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030012)]
        public virtual extern void Delete();
    }

    /// <summary>
    /// Trigger collection coclass with the same Add, Remove, enumerator and lookup shape as the
    /// task collection, typed to CTrigger instead of CTask.
    /// </summary>
    [ComImport, Guid("1724AE18-D694-11D4-84C3-00500407A79A"), ClassInterface(ClassInterfaceType.None)]
    public class CTriggersClass : _CTriggers, CTriggers, IEnumerable
    {
        /// <summary>
        /// Add passes a trigger interface in and returns a trigger interface from the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030003)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CTrigger Add([In, MarshalAs(UnmanagedType.Interface)] CTrigger oTrigger);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030004)]
        public virtual extern void Remove([In, Out, MarshalAs(UnmanagedType.Struct)] ref object vntIndexKey);
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(-4)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030006)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CTrigger get_ItemByKey([In, MarshalAs(UnmanagedType.BStr)] string Key);
        [DispId(0x68030005), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CTrigger get_ItemByIndex([In] int Index);
    }

    /// <summary>
    /// Hidden trigger collection interface; its member order matches the task collection interface
    /// slot for slot, and that order fixes the vtable layout.
    /// </summary>
    [ComImport, Guid("1724AE17-D694-11D4-84C3-00500407A79A"), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface CTriggers___v0 : IEnumerable
    {
        [DispId(0x60030003), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        CTrigger Add([In, MarshalAs(UnmanagedType.Interface)] CTrigger oTrigger);
        /// <summary>
        /// Default member by DISPID 0; vntIndexKey is a by-reference VARIANT, so an index or key
        /// literal must first be stored in an object variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [return: MarshalAs(UnmanagedType.Interface)]
        CTrigger get_Item([In, Out, MarshalAs(UnmanagedType.Struct)] ref object vntIndexKey);
        [DispId(0x68030000)]
        int Count { [DispId(0x68030000), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60030004), MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In, Out, MarshalAs(UnmanagedType.Struct)] ref object vntIndexKey);
        /// <summary>
        /// new hides IEnumerable.GetEnumerator so this DISPID -4 declaration with its marshaler is
        /// bound to the slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(-4)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030006)] [return: MarshalAs(UnmanagedType.Interface)]
        CTrigger get_ItemByKey([In, MarshalAs(UnmanagedType.BStr)] string Key);
        [DispId(0x68030005), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        CTrigger get_ItemByIndex([In] int Index);
    }

    /// <summary>
    /// User coclass exposing group lookups, a SID object and a password setter through COM.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("F1926A51-00E9-11D4-8464-00500407A79A")]
    public class CUserClass : _CUser, CUser
    {
        /// <summary>
        /// IncludeIndirectGroupMemberships is false when omitted, so a call passing only ServerName
        /// sends false for that flag; GetGroups takes no server argument at all.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030018)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CGroups GetGroupsOnServer([In, MarshalAs(UnmanagedType.BStr)] string ServerName, [In] bool IncludeIndirectGroupMemberships = false);
        [DispId(0x60030019), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CGroups GetGroups();
        /// <summary>
        /// GetSid returns an interface pointer that the runtime wraps as a managed object.
        /// </summary>
        [DispId(0x6003001A), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CSid GetSid();
        /// <summary>
        /// The bool result and a thrown exception are separate outcomes: a failing HRESULT raises
        /// an exception, while false is a value returned by the COM side.
        /// </summary>
        [DispId(0x60030022), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SetPassword([In, MarshalAs(UnmanagedType.BStr)] string NewPassword);
    }
}
