namespace SystemBrowser2
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    // Dispose of each event provider calls Finalize(); it is a plain method here (C# lets no code
    // call a destructor), so only Dispose runs it.
    #pragma warning disable 465

    internal static class EventProviderRelease
    {
        /// <summary>
        /// Unadvises every sink helper still listed and releases the connection point, as the last
        /// remove does for a single handler; a later add connects again through Init.
        /// </summary>
        internal static void Release(object provider, ref IConnectionPoint connectionPoint, ref ArrayList sinkHelpers, Func<object, int> cookie)
        {
            Monitor.Enter(provider);
            try
            {
                if (connectionPoint != null)
                {
                    foreach (object helper in sinkHelpers)
                        connectionPoint.Unadvise(cookie(helper));
                    Marshal.ReleaseComObject(connectionPoint);
                    connectionPoint = null;
                    sinkHelpers = null;
                }
            }
            finally
            {
                Monitor.Exit(provider);
            }
        }
    }

    internal sealed partial class __CNetwork_EventProvider
    {
        void Finalize()
        {
            EventProviderRelease.Release(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, h => ((__CNetwork_SinkHelper)h).m_dwCookie);
        }
    }

    internal sealed partial class __CGroup_EventProvider
    {
        void Finalize()
        {
            EventProviderRelease.Release(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, h => ((__CGroup_SinkHelper)h).m_dwCookie);
        }
    }

    internal sealed partial class __CTimer_EventProvider
    {
        void Finalize()
        {
            EventProviderRelease.Release(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, h => ((__CTimer_SinkHelper)h).m_dwCookie);
        }
    }

    internal sealed partial class __CEventLog_EventProvider
    {
        void Finalize()
        {
            EventProviderRelease.Release(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, h => ((__CEventLog_SinkHelper)h).m_dwCookie);
        }
    }

    internal sealed partial class __CFolder_EventProvider
    {
        void Finalize()
        {
            EventProviderRelease.Release(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, h => ((__CFolder_SinkHelper)h).m_dwCookie);
        }
    }

    internal sealed partial class __CDomain_EventProvider
    {
        void Finalize()
        {
            EventProviderRelease.Release(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, h => ((__CDomain_SinkHelper)h).m_dwCookie);
        }
    }

    internal sealed partial class __CServer_EventProvider
    {
        void Finalize()
        {
            EventProviderRelease.Release(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, h => ((__CServer_SinkHelper)h).m_dwCookie);
        }
    }

    internal sealed partial class __CStatus_EventProvider
    {
        void Finalize()
        {
            EventProviderRelease.Release(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, h => ((__CStatus_SinkHelper)h).m_dwCookie);
        }
    }
}
