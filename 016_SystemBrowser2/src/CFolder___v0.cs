/*
 * Describes to the .NET runtime the COM interface of a folder object, so managed code can cast a
 * COM object to this type and call that object directly. The cast asks the object for the
 * interface id in the Guid attribute. After that, each property access or method call crosses into
 * the COM object, and nothing is stored on the managed side. Properties carry strings, a VARIANT,
 * an enum, three DateTime values and two flags. The methods return further COM interfaces for
 * files, subfolders, a security descriptor and path names. A failing HRESULT from any call
 * surfaces as an exception rather than as a return value.
 */
namespace SystemBrowser2
{
    /// <summary>
    /// The Guid is the interface id used when a COM object is cast to this type, so changing it
    /// makes such casts throw InvalidCastException. No InterfaceType attribute is given, so the
    /// interface counts as dual, and early-bound calls go through vtable slots in declaration
    /// order. Reordering, inserting or removing members therefore sends calls to the wrong COM
    /// method.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("DF17A624-01AC-11D4-8464-00500407A79A")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface CFolder___v0
    {
        /// <summary>
        /// FUiDefault on both accessors marks this as the member a user interface shows by default.
        /// As with every property here, the getter and setter carry the same dispatch id, so a
        /// late-bound caller reaches both through one id and picks get or put with a flag.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027082)]
        string FolderName
        {
            // InternalCall means the accessor has no managed body, and the runtime forwards it to
            // the COM object. The returned BSTR is copied into a managed string and freed by the
            // marshaler, so the caller never handles native memory.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1745027082)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FUiDefault)]
            get;
            // The string is copied into a new BSTR for the call and released afterwards. Because
            // the parameter is In only, nothing is copied back, and a null string goes across as a
            // null BSTR.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FUiDefault)]
            [System.Runtime.InteropServices.DispId(1745027082)]
            [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        [System.Runtime.InteropServices.DispId(1745027081)]
        string Path
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1745027081)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1745027081)]
            [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// Typed as object and marshaled as a VARIANT (UnmanagedType.Struct), so the managed type
        /// of a value read here depends on the VARIANT type the COM object stores; check that type
        /// before casting. On write, the runtime picks the VARIANT type from the managed value: for
        /// example, an int becomes VT_I4 and a long becomes VT_I8.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027080)]
        object Size
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1745027080)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1745027080)]
            [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
        [System.Runtime.InteropServices.DispId(1745027079)]
        string FolderType
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1745027079)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1745027079)]
            [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// No marshaling attribute is given, so FileAttribute crosses as its underlying integer.
        /// Its members must keep the numeric values the COM object uses, or the bits read here will
        /// be given the wrong names.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027078)]
        FileAttribute Attributes
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1745027078)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1745027078)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
        /// <summary>
        /// DateTime is converted to and from the OLE Automation DATE, a double, on each access.
        /// DateTime.Kind is not carried across, so whether a value is local or UTC must be agreed
        /// with the COM side. The two timestamp properties below use the same conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027077)]
        System.DateTime DateCreated
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1745027077)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1745027077)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
        [System.Runtime.InteropServices.DispId(1745027076)]
        System.DateTime DateLastAccessed
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1745027076)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1745027076)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
        [System.Runtime.InteropServices.DispId(1745027075)]
        System.DateTime DateLastModified
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1745027075)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1745027075)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
        /// <summary>
        /// bool crosses as VARIANT_BOOL, where true is -1 and false is 0. The marshaler converts in
        /// both directions, so managed code only sees true or false. The same holds for AsyncFetch
        /// and every bool parameter below.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027074)]
        bool IsRootFolder
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1745027074)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1745027074)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
        [System.Runtime.InteropServices.DispId(1745027073)]
        string ShortName
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1745027073)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1745027073)]
            [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        [System.Runtime.InteropServices.DispId(1745027072)]
        string ShortPath
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1745027072)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1745027072)]
            [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// Its dispatch id sits above the run used by the other properties, yet declaration order
        /// puts it last. Late-bound callers use the id and early-bound callers use the slot, so
        /// neither may be changed on its own.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027091)]
        bool AsyncFetch
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1745027091)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1745027091)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
        /// <summary>
        /// The declared int is the method's retval out-parameter. The runtime checks the COM
        /// HRESULT first and throws on failure, so a value comes back only on success, and this
        /// declaration gives the number no further meaning. Both flags go in as VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809357)]
        int Delete([System.Runtime.InteropServices.In] bool DeleteFilesFirst, [System.Runtime.InteropServices.In] bool Cascade);
        /// <summary>
        /// The name is passed as an In BSTR, and the bool comes back through the retval
        /// VARIANT_BOOL after a successful HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809358)]
        bool CreateSubFolder([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FolderName);
        /// <summary>
        /// The returned interface pointer is wrapped in a runtime callable wrapper typed CFiles.
        /// The wrapper keeps a COM reference until it is collected or released through
        /// Marshal.ReleaseComObject. GetSubFolders below returns its result the same way.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809359)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CFiles GetFiles();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809360)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CFolders GetSubFolders();
        /// <summary>
        /// Both arguments are in/out interface pointers. The caller's current references, which may
        /// be null, go in, and whatever the COM object writes back replaces the caller's variables.
        /// Read the results from those variables after the call, not from references copied before
        /// it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809361)]
        void GetFolderContents([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref CFolders SubFolders, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref CFiles Files);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809362)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CSecurityDescriptor GetSecurityDescriptor();
        /// <summary>
        /// The default values of true are compiled into each C# call site that omits an argument,
        /// so GetPathNames() asks for both folders and files. Editing the defaults here only
        /// changes call sites once they are recompiled.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809366)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CPathNames GetPathNames([System.Runtime.InteropServices.In] bool bGetFolders = true, [System.Runtime.InteropServices.In] bool bGetFiles = true);
    }
}
