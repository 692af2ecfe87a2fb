/*
 * Declares the managed view of a COM type library for browsing system objects. It provides enums
 * for access-control-entry flags and types, a dispatch interface and class for one entry, and sink
 * helper classes. The interface exposes the entry's SID, type, flags, mask, inheritance and
 * object-type GUIDs, and its calls go to the COM object. Each sink helper implements an event
 * interface, and each of its methods forwards the event to the matching public delegate field. It
 * also keeps an int cookie field that starts at zero.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SystemBrowser2
{
    /// <summary>
    /// Bit flags that can be combined. VALID_INHERIT_FLAGS is 31 = 16|8|4|2|1, the union of the
    /// five other flags, so ANDing a value with it keeps only these bits.
    /// </summary>
    [Guid("DF17A615-01AC-11D4-8464-00500407A79A")]
    public enum AceFlagsEnum
    {
        VALID_INHERIT_FLAGS = 31,
        INHERITED_ACE = 16,
        INHERIT_ONLY_ACE = 8,
        NO_PROPAGATE_INHERIT_ACE = 4,
        CONTAINER_INHERIT_ACE = 2,
        OBJECT_INHERIT_ACE = 1,
    }

    /// <summary>
    /// Single codes rather than flags, numbered as in the Windows ACE header. Codes 5 to 8 are the
    /// object ACE variants, which carry object type GUIDs.
    /// </summary>
    [Guid("DF17A614-01AC-11D4-8464-00500407A79A")]
    public enum AceTypeEnum
    {
        SYSTEM_ALARM_OBJECT_ACE_TYPE = 8,
        SYSTEM_AUDIT_OBJECT_ACE_TYPE = 7,
        ACCESS_DENIED_OBJECT_ACE_TYPE = 6,
        ACCESS_ALLOWED_OBJECT_ACE_TYPE = 5,
        ACCESS_ALLOWED_COMPOUND_ACE_TYPE = 4,
        SYSTEM_ALARM_ACE_TYPE = 3,
        SYSTEM_AUDIT_ACE_TYPE = 2,
        ACCESS_DENIED_ACE_TYPE = 1,
        ACCESS_ALLOWED_ACE_TYPE = 0,
    }

    /// <summary>
    /// Each property's getter and setter share one DispId, so a late-bound caller reaches both
    /// through the same id.
    /// </summary>
    [ComImport]
    [Guid("DF17A613-01AC-11D4-8464-00500407A79A")]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface CAce___v0
    {
        /// <summary>
        /// The SID comes back as a COM interface pointer wrapped as CSid.
        /// </summary>
        [DispId(1610809353)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        CSid GetSid();

        [DispId(1745027078)]
        AceTypeEnum AceType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027078)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027078)]
            [param: In]
            set;
        }

        /// <summary>
        /// Typed as AceFlagsEnum, so a combined value such as 3 (container and object inherit) has
        /// no single named member.
        /// </summary>
        [DispId(1745027077)]
        AceFlagsEnum AceFlags
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027077)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027077)]
            [param: In]
            set;
        }

        /// <summary>
        /// Signed int, so a mask with the top bit set reads back as a negative number.
        /// </summary>
        [DispId(1745027076)]
        int AccessMask
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027076)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027076)]
            [param: In]
            set;
        }

        [DispId(1745027075)]
        bool IsInherited
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027075)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027075)]
            [param: In]
            set;
        }

        /// <summary>
        /// Read-only; the BSTR result is converted to a .NET string.
        /// </summary>
        [DispId(1745027074)]
        string PermissionsString
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027074)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1745027073)]
        string ExtendedPermissionsString
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027073)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1745027072)]
        string InheritanceScope
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027072)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Runs in the COM object, and the interface declares no return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809358)]
        void Delete();

        /// <summary>
        /// GUIDs travel as BSTR text in both directions, not as System.Guid, so callers must supply
        /// and parse the string form.
        /// </summary>
        [DispId(1745027083)]
        string ObjectTypeGUID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027083)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027083)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1745027082)]
        string InheritedObjectTypeGUID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027082)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027082)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }

    /// <summary>
    /// Declares only GetSid and Delete as extern members; these run through the COM runtime rather
    /// than a managed body.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("F1926A30-00E9-11D4-8464-00500407A79A")]
    public class CAceClass : _CAce, CAce
    {
        [DispId(1610809353)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CSid GetSid();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809358)]
        public virtual extern void Delete();
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class __CGroup_SinkHelper : __CGroup
    {
        /// <summary>
        /// Public so the code that connects this sink can set them; they are null until assigned.
        /// </summary>
        public __CGroup_UserFoundEventHandler m_UserFoundDelegate;
        public __CGroup_GroupFoundEventHandler m_GroupFoundDelegate;
        /// <summary>
        /// Holds the connection cookie for this sink and is set to 0 in the constructor.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// With no handler the event is dropped, and cancel keeps the value it came in with. A
        /// handler may change cancel, and the new value goes back to the event source through the
        /// ref parameter.
        /// </summary>
        public void UserFound(CUser user, ref bool cancel)
        {
            if (m_UserFoundDelegate != null)
                m_UserFoundDelegate(user, ref cancel);
        }

        public void GroupFound(CGroup group, ref bool cancel)
        {
            if (m_GroupFoundDelegate != null)
                m_GroupFoundDelegate(group, ref cancel);
        }

        /// <summary>
        /// Internal, so only code in this assembly can create a sink.
        /// </summary>
        internal __CGroup_SinkHelper()
        {
            m_dwCookie = 0;
            m_UserFoundDelegate = null;
            m_GroupFoundDelegate = null;
        }
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class __CFolder_SinkHelper : __CFolder
    {
        public __CFolder_FolderFoundEventHandler m_FolderFoundDelegate;
        public __CFolder_FileFoundEventHandler m_FileFoundDelegate;
        public int m_dwCookie;

        /// <summary>
        /// Forwards FolderFound to its delegate only if one is set. Any change the handler makes to
        /// cancel returns to the event source.
        /// </summary>
        public void FolderFound(CFolder folder, ref bool cancel)
        {
            if (m_FolderFoundDelegate != null)
                m_FolderFoundDelegate(folder, ref cancel);
        }

        public void FileFound(CFile file, ref bool cancel)
        {
            if (m_FileFoundDelegate != null)
                m_FileFoundDelegate(file, ref cancel);
        }

        internal __CFolder_SinkHelper()
        {
            m_dwCookie = 0;
            m_FolderFoundDelegate = null;
            m_FileFoundDelegate = null;
        }
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class __CTimer_SinkHelper : __CTimer
    {
        public __CTimer_TimerEventHandler m_TimerDelegate;
        public int m_dwCookie;

        /// <summary>
        /// The Timer event has no arguments, so it only invokes the delegate when one is set.
        /// </summary>
        public void Timer()
        {
            if (m_TimerDelegate != null)
                m_TimerDelegate();
        }

        internal __CTimer_SinkHelper()
        {
            m_dwCookie = 0;
            m_TimerDelegate = null;
        }
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class __CNetwork_SinkHelper : __CNetwork
    {
        public __CNetwork_DomainFoundEventHandler m_DomainFoundDelegate;
        public int m_dwCookie;

        /// <summary>
        /// If no domain handler is set, the event has no effect.
        /// </summary>
        public void DomainFound(CDomain domain, ref bool cancel)
        {
            if (m_DomainFoundDelegate != null)
                m_DomainFoundDelegate(domain, ref cancel);
        }

        internal __CNetwork_SinkHelper()
        {
            m_dwCookie = 0;
            m_DomainFoundDelegate = null;
        }
    }
}
