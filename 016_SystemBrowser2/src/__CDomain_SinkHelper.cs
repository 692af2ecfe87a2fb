/*
 * Relays the UserFound, GroupFound and ServerFound calls of __CDomain to three public delegate
 * fields, skipping any call whose field is null. Those fields and m_dwCookie start empty and are
 * filled by other code.
 */
namespace SystemBrowser2 {
    using System;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __CDomain_SinkHelper : SystemBrowser2.__CDomain {
        public void UserFound(SystemBrowser2.CUser a, ref Boolean b) {
            // b is passed by reference straight through to the handler, so any value the handler
            // assigns to it reaches the caller.
            if (m_UserFoundDelegate != null)
                m_UserFoundDelegate(a, ref b);
        }

        public void GroupFound(SystemBrowser2.CGroup a, ref Boolean b) {
            if (m_GroupFoundDelegate != null)
                m_GroupFoundDelegate(a, ref b);
        }

        public void ServerFound(SystemBrowser2.CServer a, ref Boolean b) {
            if (m_ServerFoundDelegate != null)
                m_ServerFoundDelegate(a, ref b);
        }

        internal __CDomain_SinkHelper() {
            m_dwCookie = 0;
            m_UserFoundDelegate = null;
            m_GroupFoundDelegate = null;
            m_ServerFoundDelegate = null;
        }

        public __CDomain_UserFoundEventHandler m_UserFoundDelegate;
        public __CDomain_GroupFoundEventHandler m_GroupFoundDelegate;
        public __CDomain_ServerFoundEventHandler m_ServerFoundDelegate;

        /// <summary>
        /// Starts at 0, and nothing in this class reads or changes it.
        /// </summary>
        public int m_dwCookie;
    }
}
