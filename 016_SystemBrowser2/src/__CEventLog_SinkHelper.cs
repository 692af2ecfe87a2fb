/*
 * Relays each EventLogEntryFound call of __CEventLog to one public delegate field and drops the
 * call when no delegate is set. The same ref flag b is handed on, so the handler's write to it
 * reaches the caller.
 */
namespace SystemBrowser2 {
    using System;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class __CEventLog_SinkHelper : SystemBrowser2.__CEventLog {
        public void EventLogEntryFound(SystemBrowser2.CEventLogEntry a, ref Boolean b) {
            if (m_EventLogEntryFoundDelegate != null)
                m_EventLogEntryFoundDelegate(a, ref b);
        }

        internal __CEventLog_SinkHelper() {
            m_dwCookie = 0;
            m_EventLogEntryFoundDelegate = null;
        }

        public __CEventLog_EventLogEntryFoundEventHandler m_EventLogEntryFoundDelegate;

        public int m_dwCookie;
    }
}
