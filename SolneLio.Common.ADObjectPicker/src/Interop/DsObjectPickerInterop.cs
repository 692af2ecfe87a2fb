using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace SolneLio.Common.ADObjectPicker.Interop
{
    /// <summary>
    /// The Windows object picker COM class (objsel.h).
    /// </summary>
    [ComImport, Guid("17D6CCD8-3B7B-11D2-B9E0-00C04FD8DBF7")]
    internal class DSObjectPicker
    {
    }

    [ComImport, Guid("0C87E64E-3B7A-11D2-B9E0-00C04FD8DBF7"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface IDsObjectPicker
    {
        [PreserveSig]
        int Initialize(ref DSOP_INIT_INFO pInitInfo);

        [PreserveSig]
        int InvokeDialog(IntPtr hwndParent, out IDataObject lpDataObject);
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct DSOP_UPLEVEL_FILTER_FLAGS
    {
        public uint flBothModes;
        public uint flMixedModeOnly;
        public uint flNativeModeOnly;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct DSOP_FILTER_FLAGS
    {
        public DSOP_UPLEVEL_FILTER_FLAGS Uplevel;
        public uint flDownlevel;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    internal struct DSOP_SCOPE_INIT_INFO
    {
        public int cbSize;
        public uint flType;
        public uint flScope;
        public DSOP_FILTER_FLAGS FilterFlags;
        public string pwzDcName;
        public string pwzADsPath;
        public int hr;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    internal struct DSOP_INIT_INFO
    {
        public int cbSize;
        public string pwzTargetComputer;
        public int cDsScopeInfos;
        public IntPtr aDsScopeInfos;
        public uint flOptions;
        public int cAttributesToFetch;
        public IntPtr apwzAttributeNames;
    }

    /// <summary>
    /// One entry of the CFSTR_DSOP_DS_SELECTION_LIST block; the block starts with two ULONGs
    /// (cItems, cFetchedAttributes).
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
}
