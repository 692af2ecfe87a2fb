/*
 * Bridges seven COM connection-point events of a server source object to .NET handler methods:
 * UserFound, GroupFound, VolumeFound, ServiceFound, PrinterFound, SidFound and EventLogEntryFound.
 * The constructor stores the source as an IConnectionPointContainer. The first add runs Init,
 * which finds a single connection point and creates the helper list. Each add advises one new sink
 * helper that carries one delegate and its cookie. Each remove unadvises the first helper whose
 * delegate for that event equals the handler, and releases the point when the list empties. Every
 * add and remove runs under a monitor lock on the instance.
 */
#pragma warning disable 1591

namespace SystemBrowser2
{

    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    using ArrayList = System.Collections.ArrayList;

    internal sealed partial class __CServer_EventProvider : __CServer_Event, IDisposable
    {
        /// <summary>
        /// Kept for the whole life of the object and used only by Init; releasing the connection
        /// point does not touch it, so Init can run again.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One entry per successful add across all seven events, in add order. Null before the
        /// first add and after the list empties. A remove scans it from index 0, so the earliest
        /// matching registration goes first.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Shared by every event on this provider; null tells an add that Init must run before
        /// advising.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// The 16 bytes build the GUID of the outgoing interface passed to FindConnectionPoint. The
        /// list is recreated here, so a point released earlier starts again with an empty list.
        /// </summary>
        private void Init()
        {
            IConnectionPoint pCP = null;
            // The byte array must hold exactly 16 bytes for this Guid constructor.
            Guid g = new Guid(new byte[] { 255, 159, 104, 149, 43, 254, 233, 79, 148, 184, 113, 53, 255, 37, 177, 130, });
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
            m_ConnectionPoint = pCP;
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Lazily initialises, then advises a fresh sink helper for Handler. Duplicate adds of one
        /// handler make separate helpers with separate cookies.
        /// </summary>
        public void add_UserFound(__CServer_UserFoundEventHandler Handler)
        {
            // Monitor.Enter comes before try, so Exit in finally runs only when the lock was
            // really taken.
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __CServer_SinkHelper pEventSinkHelper = new __CServer_SinkHelper();
                int pdwCookie = 0;
                // The helper is advised before its delegate is set. The callback field is filled
                // only after Advise returns, while the lock is still held.
                m_ConnectionPoint.Advise(pEventSinkHelper, out pdwCookie);
                pEventSinkHelper.m_dwCookie = pdwCookie;
                pEventSinkHelper.m_UserFoundDelegate = Handler;
                // Adding to the list last means a helper is stored only if Advise succeeded, so
                // its cookie is always valid for Unadvise.
                m_aEventSinkHelpers.Add(pEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes at most one registration per call. A handler added twice needs two remove calls.
        /// </summary>
        public void remove_UserFound(__CServer_UserFoundEventHandler Handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }
                // num is fixed at the count before the loop, and the loop bounds and the release
                // test below both use it.
                int num = m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 >= num)
                {
                    return;
                }
                while (true)
                {
                    __CServer_SinkHelper sinkHelper = (__CServer_SinkHelper)m_aEventSinkHelpers[index];
                    // The null check skips helpers made for other events. Matching uses == or
                    // Equals, so a separately built delegate over the same target and method is
                    // found.
                    if (sinkHelper.m_UserFoundDelegate != null && (sinkHelper.m_UserFoundDelegate == Handler || sinkHelper.m_UserFoundDelegate.Equals((object)Handler)))
                    {
                        // The helper is taken out of the list before Unadvise; if Unadvise throws,
                        // the list has already lost the helper.
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // With num 1 this was the only helper, so the connection point is released
                        // and both fields are nulled. With num 2 or more, the other helpers still
                        // need the point.
                        if (num <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        break;
                    } else if (++index >= num)
                    {
                        // No helper matched after checking indices 0 to num - 1, so nothing
                        // changes.
                        return;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same as add_UserFound, but the helper's GroupFound field holds Handler.
        /// </summary>
        public void add_GroupFound(__CServer_GroupFoundEventHandler Handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __CServer_SinkHelper pEventSinkHelper = new __CServer_SinkHelper();
                int pdwCookie = 0;
                m_ConnectionPoint.Advise(pEventSinkHelper, out pdwCookie);
                pEventSinkHelper.m_dwCookie = pdwCookie;
                pEventSinkHelper.m_GroupFoundDelegate = Handler;
                m_aEventSinkHelpers.Add(pEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Looks only at the GroupFound field of each helper, so a UserFound registration of the
        /// same delegate is not removed here.
        /// </summary>
        public void remove_GroupFound(__CServer_GroupFoundEventHandler Handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }
                int num = m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 >= num)
                {
                    return;
                }
                while (true)
                {
                    __CServer_SinkHelper sinkHelper = (__CServer_SinkHelper)m_aEventSinkHelpers[index];
                    if (sinkHelper.m_GroupFoundDelegate != null && (sinkHelper.m_GroupFoundDelegate == Handler || sinkHelper.m_GroupFoundDelegate.Equals((object)Handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // Because the list is shared, removing the last GroupFound handler
                        // releases the point only if no helper of any other event remains.
                        if (num <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        break;
                    } else if (++index >= num)
                    {
                        return;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers Handler on the helper's VolumeFound field, running Init first when no
        /// connection point is held.
        /// </summary>
        public void add_VolumeFound(__CServer_VolumeFoundEventHandler Handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __CServer_SinkHelper pEventSinkHelper = new __CServer_SinkHelper();
                int pdwCookie = 0;
                m_ConnectionPoint.Advise(pEventSinkHelper, out pdwCookie);
                pEventSinkHelper.m_dwCookie = pdwCookie;
                pEventSinkHelper.m_VolumeFoundDelegate = Handler;
                m_aEventSinkHelpers.Add(pEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Scans helpers in add order, removes the first VolumeFound match and unadvises it by its
        /// stored cookie.
        /// </summary>
        public void remove_VolumeFound(__CServer_VolumeFoundEventHandler Handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }
                int num = m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 >= num)
                {
                    return;
                }
                while (true)
                {
                    __CServer_SinkHelper sinkHelper = (__CServer_SinkHelper)m_aEventSinkHelpers[index];
                    if (sinkHelper.m_VolumeFoundDelegate != null && (sinkHelper.m_VolumeFoundDelegate == Handler || sinkHelper.m_VolumeFoundDelegate.Equals((object)Handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // For example, with a VolumeFound and a SidFound helper, num is 2, so
                        // removing the VolumeFound one leaves the point advised for the SidFound
                        // helper.
                        if (num <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        break;
                    } else if (++index >= num)
                    {
                        return;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers Handler on the helper's ServiceFound field. Each call costs one Advise and one
        /// list entry.
        /// </summary>
        public void add_ServiceFound(__CServer_ServiceFoundEventHandler Handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __CServer_SinkHelper pEventSinkHelper = new __CServer_SinkHelper();
                int pdwCookie = 0;
                m_ConnectionPoint.Advise(pEventSinkHelper, out pdwCookie);
                pEventSinkHelper.m_dwCookie = pdwCookie;
                pEventSinkHelper.m_ServiceFoundDelegate = Handler;
                m_aEventSinkHelpers.Add(pEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// A null Handler never matches, because the == and Equals tests need a non-null stored
        /// delegate equal to it.
        /// </summary>
        public void remove_ServiceFound(__CServer_ServiceFoundEventHandler Handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }
                int num = m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 >= num)
                {
                    return;
                }
                while (true)
                {
                    __CServer_SinkHelper sinkHelper = (__CServer_SinkHelper)m_aEventSinkHelpers[index];
                    if (sinkHelper.m_ServiceFoundDelegate != null && (sinkHelper.m_ServiceFoundDelegate == Handler || sinkHelper.m_ServiceFoundDelegate.Equals((object)Handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // After release, m_ConnectionPoint is null, and the next add of any event
                        // runs Init again.
                        if (num <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        break;
                    } else if (++index >= num)
                    {
                        return;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same lazy Init, Advise and store sequence, with Handler held in the PrinterFound field.
        /// </summary>
        public void add_PrinterFound(__CServer_PrinterFoundEventHandler Handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __CServer_SinkHelper pEventSinkHelper = new __CServer_SinkHelper();
                int pdwCookie = 0;
                m_ConnectionPoint.Advise(pEventSinkHelper, out pdwCookie);
                pEventSinkHelper.m_dwCookie = pdwCookie;
                pEventSinkHelper.m_PrinterFoundDelegate = Handler;
                m_aEventSinkHelpers.Add(pEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first helper whose PrinterFound delegate equals Handler; it returns quietly
        /// when none matches.
        /// </summary>
        public void remove_PrinterFound(__CServer_PrinterFoundEventHandler Handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }
                int num = m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 >= num)
                {
                    return;
                }
                while (true)
                {
                    __CServer_SinkHelper sinkHelper = (__CServer_SinkHelper)m_aEventSinkHelpers[index];
                    if (sinkHelper.m_PrinterFoundDelegate != null && (sinkHelper.m_PrinterFoundDelegate == Handler || sinkHelper.m_PrinterFoundDelegate.Equals((object)Handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (num <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        break;
                    } else if (++index >= num)
                    {
                        return;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers Handler for SidFound through its own advised sink helper.
        /// </summary>
        public void add_SidFound(__CServer_SidFoundEventHandler Handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __CServer_SinkHelper pEventSinkHelper = new __CServer_SinkHelper();
                int pdwCookie = 0;
                m_ConnectionPoint.Advise(pEventSinkHelper, out pdwCookie);
                pEventSinkHelper.m_dwCookie = pdwCookie;
                pEventSinkHelper.m_SidFoundDelegate = Handler;
                m_aEventSinkHelpers.Add(pEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one SidFound registration and unadvises its cookie. When that helper was the
        /// last of any kind, it releases the point.
        /// </summary>
        public void remove_SidFound(__CServer_SidFoundEventHandler Handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }
                int num = m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 >= num)
                {
                    return;
                }
                while (true)
                {
                    __CServer_SinkHelper sinkHelper = (__CServer_SinkHelper)m_aEventSinkHelpers[index];
                    if (sinkHelper.m_SidFoundDelegate != null && (sinkHelper.m_SidFoundDelegate == Handler || sinkHelper.m_SidFoundDelegate.Equals((object)Handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (num <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        break;
                    } else if (++index >= num)
                    {
                        return;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers Handler for EventLogEntryFound through its own advised sink helper, under the
        /// same lock as the other events.
        /// </summary>
        public void add_EventLogEntryFound(__CServer_EventLogEntryFoundEventHandler Handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __CServer_SinkHelper pEventSinkHelper = new __CServer_SinkHelper();
                int pdwCookie = 0;
                m_ConnectionPoint.Advise(pEventSinkHelper, out pdwCookie);
                pEventSinkHelper.m_dwCookie = pdwCookie;
                pEventSinkHelper.m_EventLogEntryFoundDelegate = Handler;
                m_aEventSinkHelpers.Add(pEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the earliest EventLogEntryFound registration equal to Handler. It returns
        /// without change when the list is null or empty.
        /// </summary>
        public void remove_EventLogEntryFound(__CServer_EventLogEntryFoundEventHandler Handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }
                int num = m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 >= num)
                {
                    return;
                }
                while (true)
                {
                    __CServer_SinkHelper sinkHelper = (__CServer_SinkHelper)m_aEventSinkHelpers[index];
                    if (sinkHelper.m_EventLogEntryFoundDelegate != null && (sinkHelper.m_EventLogEntryFoundDelegate == Handler || sinkHelper.m_EventLogEntryFoundDelegate.Equals((object)Handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // num counts helpers before RemoveAt, so num <= 1 is true exactly when the
                        // list is now empty.
                        if (num <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        break;
                    } else if (++index >= num)
                    {
                        return;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Casts the source at construction, so a wrong object type fails here rather than on the
        /// first add. No connection point is obtained yet.
        /// </summary>
        public __CServer_EventProvider(object pUnk)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)pUnk;
        }

        /// <summary>
        /// Calls Finalize directly, then suppresses finalization so the runtime does not repeat
        /// that cleanup.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
