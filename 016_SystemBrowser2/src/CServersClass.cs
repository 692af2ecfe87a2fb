/*
 * Declares the runtime-callable wrapper class for a COM server collection, and two interfaces it
 * can be reached through. The class uses ClassInterfaceType.None and its extern members have no
 * body, so the runtime forwards each call to the COM object. The two interfaces declare the same
 * members and DispIds and differ only in GUID, so whether a cast to either succeeds depends on
 * which IDs the COM object answers to.
 */
namespace SystemBrowser2 {

using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// This GUID is the class ID used when the class is created with new. The ComImport class itself
/// holds no state of its own.
/// </summary>
[Guid("F1926A6A-00E9-11D4-8464-00500407A79A")]
[ComImport]
[ClassInterface((short)0)]
public class CServersClass : _CServers, CServers, IEnumerable {

    [return: MarshalAs(UnmanagedType.Interface)]
    [DispId(0x60090103)]
    public virtual extern CServer Add([In, MarshalAs(UnmanagedType.Interface)] CServer oServer);

    /// <summary>
    /// The argument is marshaled as a VARIANT both in and out, so it must be passed as a ref
    /// variable, and the callee may overwrite it.
    /// </summary>
    [DispId(0x60090104)]
    public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)][Out] ref object vntIndexKey);

    /// <summary>
    /// DispId -4 is DISPID_NEWENUM. The custom marshaler turns the COM enumerator into an
    /// IEnumerator, which is what lets foreach walk the collection.
    /// </summary>
    [DispId(-4)]
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [TypeLibFunc((short)0x40)]
    public virtual extern IEnumerator GetEnumerator();

    [DispId(0x60090107)]
    public virtual extern bool ContainsKey([In, MarshalAs(UnmanagedType.Struct)][Out] ref object vntIndexKey);

    /// <summary>
    /// SpecialName get_ methods are accessors of indexed properties, which C# cannot declare, so
    /// callers invoke them as methods. ItemByKey takes a BStr key, and ItemByIndex takes an int.
    /// </summary>
    [SpecialName]
    [return: MarshalAs(UnmanagedType.Interface)]
    [DispId(0x68030009)]
    public virtual extern CServer get_ItemByKey([In, MarshalAs(UnmanagedType.BStr)] string Key);

    [SpecialName]
    [DispId(0x68030008)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern CServer get_ItemByIndex([In] int Index);
}

[Guid("DF17A638-01AC-11D4-8464-00500407A79A")]
[ComImport]
[TypeLibType((short)0x10)]
public interface CServers___v0 : IEnumerable {

    [DispId(0x60090103)]
    [return: MarshalAs(UnmanagedType.Interface)]
    new CServer Add([In, MarshalAs(UnmanagedType.Interface)] CServer oServer);

    /// <summary>
    /// DispId 0 makes Item the default member, so a late-bound caller that indexes the object
    /// directly reaches this accessor.
    /// </summary>
    [DispId(0)]
    [SpecialName]
    [return: MarshalAs(UnmanagedType.Interface)]
    CServer get_Item([In, MarshalAs(UnmanagedType.Struct), Out] ref object vntIndexKey);

    [DispId(0x68030000)]
    int Count {
        [DispId(0x68030000)]
        get;
    }

    [DispId(0x60090104)]
    new void Remove([In, MarshalAs(UnmanagedType.Struct), Out] ref object vntIndexKey);

    [DispId(-4)]
    [TypeLibFunc((short)0x40)]
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    new IEnumerator GetEnumerator();

    [DispId(0x60090107)]
    new bool ContainsKey([In, MarshalAs(UnmanagedType.Struct), Out] ref object vntIndexKey);

    [SpecialName]
    [DispId(0x68030009)]
    [return: MarshalAs(UnmanagedType.Interface)]
    new CServer get_ItemByKey([In, MarshalAs(UnmanagedType.BStr)] string Key);

    [DispId(0x68030008)]
    [return: MarshalAs(UnmanagedType.Interface)]
    [SpecialName]
    new CServer get_ItemByIndex([In] int Index);
}

[Guid("2F2F7F49-2BFD-471E-B3CE-1435292E00E5")]
[ComImport]
[TypeLibType((short)0x10)]
public interface CServers___v1 : IEnumerable {

    [DispId(0x60090103)]
    [return: MarshalAs(UnmanagedType.Interface)]
    new CServer Add([In, MarshalAs(UnmanagedType.Interface)] CServer oServer);

    [DispId(0)]
    [SpecialName]
    [return: MarshalAs(UnmanagedType.Interface)]
    CServer get_Item([In, MarshalAs(UnmanagedType.Struct), Out] ref object vntIndexKey);

    [DispId(0x68030000)]
    int Count {
        [DispId(0x68030000)]
        get;
    }

    [DispId(0x60090104)]
    new void Remove([In, MarshalAs(UnmanagedType.Struct), Out] ref object vntIndexKey);

    [DispId(-4)]
    [TypeLibFunc((short)0x40)]
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    new IEnumerator GetEnumerator();

    [DispId(0x60090107)]
    new bool ContainsKey([In, MarshalAs(UnmanagedType.Struct), Out] ref object vntIndexKey);

    [SpecialName]
    [DispId(0x68030009)]
    [return: MarshalAs(UnmanagedType.Interface)]
    new CServer get_ItemByKey([In, MarshalAs(UnmanagedType.BStr)] string Key);

    [SpecialName]
    [DispId(0x68030008)]
    [return: MarshalAs(UnmanagedType.Interface)]
    new CServer get_ItemByIndex([In] int Index);
}
}
