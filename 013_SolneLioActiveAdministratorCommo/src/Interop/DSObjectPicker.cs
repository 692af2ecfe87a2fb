using System;
using System.Runtime.InteropServices;

namespace SolneLio.Active_Administrator.Common.UI.Interop
{
    /// <summary>
    /// The Windows object picker COM class (objsel.h); cast it to IDsObjectPicker.
    /// </summary>
    [ComImport, Guid("17D6CCD8-3B7B-11D2-B9E0-00C04FD8DBF7")]
    internal class DSObjectPicker
    {
    }

    /// <summary>
    /// The object picker's interface: Initialize with the scopes, then InvokeDialog returns the
    /// selection as a data object. Both return an HRESULT.
    /// </summary>
    [ComImport, Guid("0C87E64E-3B7A-11D2-B9E0-00C04FD8DBF7"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface IDsObjectPicker
    {
        [PreserveSig]
        int Initialize(ref DSOP_INIT_INFO pInitInfo);

        [PreserveSig]
        int InvokeDialog(IntPtr hwndParent, out IDataObject lpDataObject);
    }

    /// <summary>
    /// OLE IDataObject; only its first method, GetData, is used, so the rest of the vtable is not
    /// declared.
    /// </summary>
    [ComImport, Guid("0000010E-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface IDataObject
    {
        [PreserveSig]
        int GetData(ref FORMATETC pformatetcIn, ref STGMEDIUM pmedium);
    }

    /// <summary>
    /// cfFormat is a CLIPFORMAT (16 bits) in native code; an int keeps the same offsets, since the
    /// following pointer is aligned past it anyway.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct FORMATETC
    {
        public int cfFormat;
        public IntPtr ptd;
        public int dwAspect;
        public int lindex;
        public int tymed;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct STGMEDIUM
    {
        public int tymed;
        public IntPtr hGlobal;
        [MarshalAs(UnmanagedType.IUnknown)]
        public object pUnkForRelease;
    }

    /// <summary>
    /// One selected object in the CFSTR_DSOP_DS_SELECTION_LIST block.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    internal struct DS_SELECTION
    {
        public string pwzName;
        public string pwzADsPath;
        public string pwzClass;
        public string pwzUPN;
        public IntPtr pvarFetchedAttributes;
        public uint flScopeType;
    }

    /// <summary>
    /// DSOP_FILTER_FLAGS_FLAGS values for Active Directory scopes, per domain mode.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct DSOP_UPLEVEL_FILTER_FLAGS
    {
        public Int32 flBothModes;
        public Int32 flMixedModeOnly;
        public Int32 flNativeModeOnly;
    }

    internal static class HRESULT
    {
        public const int S_OK = 0;
    }

    /// <summary>
    /// DSOP_INIT_INFO_FLAGS as the Int32 that DSOP_INIT_INFO.flOptions takes.
    /// </summary>
    internal static class UNION_FLAGS
    {
        public const int MULTISELECT = (int)DSOP_INIT_INFO_FLAGS.MULTISELECT;
    }
}
