/*
 * Forwards the Status text and the CancelLoading call of __CStatus to two public delegate fields,
 * ignoring a call whose field is null.
 */
namespace SystemBrowser2 {
    using System;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __CStatus_SinkHelper : SystemBrowser2.__CStatus {
        public void Status(System.String a) {
            if (m_StatusDelegate != null)
                m_StatusDelegate(a);
        }

        /// <summary>
        /// Unlike Status, this call carries a ref flag b that the handler may set and the caller
        /// then sees. With no handler, b keeps the caller's value.
        /// </summary>
        public void CancelLoading(Int32 a, ref Boolean b) {
            if (m_CancelLoadingDelegate != null)
                m_CancelLoadingDelegate(a, ref b);
        }

        internal __CStatus_SinkHelper() {
            m_dwCookie = 0;
            m_StatusDelegate = null;
            m_CancelLoadingDelegate = null;
        }

        public __CStatus_StatusEventHandler m_StatusDelegate;
        public __CStatus_CancelLoadingEventHandler m_CancelLoadingDelegate;

        public int m_dwCookie;
    }
}
