using System;
using System.Runtime.InteropServices;

namespace SolneLio.Active_Administrator.Common.UI.Interop
{
    /// <summary>
    /// Flags for DSBROWSEINFO.dwFlags
    /// </summary>
    [Flags]
    public enum BrowseInfoFlags : uint
    {
        /// <summary>
        /// Values for DSBROWSEINFO.dwFlags. They are combined with bitwise OR and passed to the
        /// native dialog unchanged.
        /// </summary>
        NOBUTTONS = 0x00000001,
        NOLINES = 0x00000002,
        NOLINESATROOT = 0x00000004,
        CHECKBOXES = 0x00000100,
        NOROOT = 0x00010000,
        INCLUDEHIDDEN = 0x00020000,
        EXPANDONOPEN = 0x00040000,
        /// <summary>
        /// This is not a single bit; it also contains the 0x00010000 bit used by NOROOT.
        /// </summary>
        ENTIREDIRECTORY = 0x00090000,
        RETURN_FORMAT = 0x00100000,
        HASCREDENTIALS = 0x00200000,
        IGNORETREATASLEAF = 0x400000,
        SIMPLEAUTHENTICATE = 0x800000,
        RETURNOBJECTCLASS = 0x1000000,
        DONTSIGNSEAL = 0x2000000
    }

    /// <summary>
    /// This structure contains information that is used to initialize the dialog box or object picker in which the user chooses a path in Active Directory.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    internal struct DSBROWSEINFO
    {
        /// <summary>
        /// The size, in bytes, of this structure.
        /// </summary>
        internal Int32 cbStruct;

        /// <summary>
        /// The handle of the dialog box or object picker's owner window. This member can be NULL or a valid window handle. If it is NULL, the dialog box that is created has no owner.
        /// </summary>
        internal IntPtr hwndOwner;

        /// <summary>
        /// The address of a null-terminated Unicode string to be displayed in the title bar of the dialog box. This string can be used to give the user instructions as to what to do. If it is NULL, a default caption is used.
        /// </summary>
        internal string pszCaption;

        /// <summary>
        /// The address of a null-terminated Unicode string displayed above the tree view control in the dialog box or object picker. This string can be used to provide instructions to the user. If it is NULL, a default string is used.
        /// </summary>
        internal string pszTitle;

        /// <summary>
        /// The address of a null-terminated Unicode string stating the ADsPath of the container placed at the root of the dialog box or object picker. It can be NULL.
        /// </summary>
        internal IntPtr rootPath;

        /// <summary>
        /// The address of a null-terminated Unicode string stating the ADsPath to the container or object to select when the dialog box or object picker is displayed initially. It can be NULL.
        /// </summary>
        internal string pszPath;

        /// <summary>
        /// The size, in Unicode characters, of the buffer at pszPath to receive the ADsPath of the selected directory object or container if the user selects OK.
        /// </summary>
        internal Int32 cchPath;

        /// <summary>
        /// Flags specifying the behavior of the dialog box.
        /// </summary>
        internal BrowseInfoFlags dwFlags;

        /// <summary>
        /// The address of an application-defined callback function that the dialog box will call for various events. For more information, see DsBrowseCallbackProc. This member can be NULL.
        /// </summary>
        internal IntPtr pfnCallback;

        /// <summary>
        /// An application-defined value to pass to the callback function. This member can be NULL if there is no callback function.
        /// </summary>
        internal IntPtr lParam;

        /// <summary>
        /// Format to be used when storing ADsPath. Default is ADS_FORMAT_WINDOWS
        /// </summary>
        internal ActiveDs.ADS_FORMAT_ENUM dwReturnFormat;

        /// <summary>
        /// In Windows 2000 only, a credential string that is used during authentication to bind to the selected object. For more information, see Binding with Alternate Credentials.
        /// Starting with Windows Server 2003: This member is reserved and must be NULL.
        /// The DsBrowseForContainerA/W function always returns the result of the user's selection (returned as an ADsPath) in TCHAR format instead of DSDISPLAYVARIANT format; therefore, these reserved members are safe to use.
        /// </summary>
        internal string pUserName;

        /// <summary>
        /// In Windows 2000 only, a credential string that is used during authentication to bind to the selected object. For more information, see Binding with Alternate Credentials.
        /// Starting with Windows Server 2003: This member is reserved and must be NULL.
        /// The DsBrowseForContainerA/W function always returns the result of the user's selection (returned as an ADsPath) in TCHAR format instead of DSDISPLAYVARIANT format; therefore, these reserved members are safe to use.
        /// </summary>
        internal string pPassword;

        /// <summary>
        /// The address of a null-terminated string that receives the selected object's ADsClass value. To receive the ADsClass value, specify the BIF_RETURNOBJECTCLASS flag in the dwFlags member.
        /// </summary>
        internal string pszObjectClass;

        /// <summary>
        /// Starting with Windows 2000: The size, in Unicode characters, of the pszObjectClass buffer. This member must be identical to the value maintained for cchPath.
        /// </summary>
        internal Int32 cchObjectClass;
    }
}
