/*
 * Implements the seven found-item callbacks of __CServer. Each callback forwards its item and ref
 * flag to a matching public delegate field when that field is non-null, and otherwise returns with
 * b unchanged. Callers attach handlers by assigning the fields.
 */
namespace SystemBrowser2 {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// With ClassInterfaceType.None, COM clients see only the __CServer interface, and FHidden
    /// keeps the type out of type library browsing.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class __CServer_SinkHelper : SystemBrowser2.__CServer {
        public void UserFound(SystemBrowser2.CUser a, ref Boolean b) {
            // If the handler throws, the exception propagates out of this method to its caller.
            if (m_UserFoundDelegate != null)
                m_UserFoundDelegate(a, ref b);
        }

        public void GroupFound(SystemBrowser2.CGroup a, ref Boolean b) {
            if (m_GroupFoundDelegate != null)
                m_GroupFoundDelegate(a, ref b);
        }

        public void VolumeFound(SystemBrowser2.CVolume a, ref Boolean b) {
            if (m_VolumeFoundDelegate != null)
                m_VolumeFoundDelegate(a, ref b);
        }

        public void ServiceFound(SystemBrowser2.CService a, ref Boolean b) {
            if (m_ServiceFoundDelegate != null)
                m_ServiceFoundDelegate(a, ref b);
        }

        public void PrinterFound(SystemBrowser2.CPrinter a, ref Boolean b) {
            if (m_PrinterFoundDelegate != null)
                m_PrinterFoundDelegate(a, ref b);
        }

        public void SidFound(SystemBrowser2.CSid a, ref Boolean b) {
            if (m_SidFoundDelegate != null)
                m_SidFoundDelegate(a, ref b);
        }

        public void EventLogEntryFound(SystemBrowser2.CEventLogEntry a, ref Boolean b) {
            if (m_EventLogEntryFoundDelegate != null)
                m_EventLogEntryFoundDelegate(a, ref b);
        }

        /// <summary>
        /// Internal, so only code in this assembly can create the sink. Every delegate starts null
        /// and the cookie starts at 0, so calls are ignored until a handler is assigned.
        /// </summary>
        internal __CServer_SinkHelper() {
            m_dwCookie = 0;
            m_UserFoundDelegate = null;
            m_GroupFoundDelegate = null;
            m_VolumeFoundDelegate = null;
            m_ServiceFoundDelegate = null;
            m_PrinterFoundDelegate = null;
            m_SidFoundDelegate = null;
            m_EventLogEntryFoundDelegate = null;
        }

        public __CServer_UserFoundEventHandler m_UserFoundDelegate;
        public __CServer_GroupFoundEventHandler m_GroupFoundDelegate;
        public __CServer_VolumeFoundEventHandler m_VolumeFoundDelegate;
        public __CServer_ServiceFoundEventHandler m_ServiceFoundDelegate;
        public __CServer_PrinterFoundEventHandler m_PrinterFoundDelegate;
        public __CServer_SidFoundEventHandler m_SidFoundDelegate;
        public __CServer_EventLogEntryFoundEventHandler m_EventLogEntryFoundDelegate;

        public int m_dwCookie;
    }
}
