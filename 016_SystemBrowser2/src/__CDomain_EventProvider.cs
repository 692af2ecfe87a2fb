/*
 * Exposes the UserFound, GroupFound and ServerFound COM connection-point events of a source object
 * as .NET add and remove handler methods. The constructor keeps the source as an
 * IConnectionPointContainer. The first add looks up one connection point on it, and every add then
 * advises a new sink helper on that point and records it in a list shared by all three events. A
 * remove unadvises the first helper whose delegate for that event equals the handler, and releases
 * the connection point once no helper is left. All add and remove calls lock the instance.
 */
#pragma warning disable 1591

namespace SystemBrowser2
{

    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    using ArrayList = System.Collections.ArrayList;

    internal sealed partial class __CDomain_EventProvider : __CDomain_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor and read only by Init, so it stays set even after the
        /// connection point is released.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per successful add, of any event kind. It is null before the first
        /// add and again after the last removal. Its total count, not a per-event count, decides
        /// when the connection point is released.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null means either not advised yet or released after the last remove; each add tests it
        /// to decide whether Init must run first.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Finds the connection point for the event interface named by the GUID and starts an empty
        /// helper list. It is called only from add methods while the lock is held. If
        /// FindConnectionPoint throws, both fields keep their old values.
        /// </summary>
        private void Init()
        {
            IConnectionPoint pCP = null;
            Guid g = new Guid(new byte[] { 131, 96, 10, 143, 15, 68, 13, 71, 151, 159, 135, 69, 178, 98, 186, 248, });
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
            m_ConnectionPoint = pCP;
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Each call advises its own sink helper, so adding the same handler twice gives two
        /// helpers, two cookies and two callbacks per event.
        /// </summary>
        public void add_UserFound(__CDomain_UserFoundEventHandler Handler)
        {
            // The lock on this serialises every add and remove of the instance, since they all
            // share the list and the connection point.
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __CDomain_SinkHelper pEventSinkHelper = new __CDomain_SinkHelper();
                int pdwCookie = 0;
                // Advise runs before the helper is stored, so a throwing Advise leaves the list
                // unchanged. The cookie is kept on the helper because Unadvise needs it later.
                m_ConnectionPoint.Advise(pEventSinkHelper, out pdwCookie);
                pEventSinkHelper.m_dwCookie = pdwCookie;
                pEventSinkHelper.m_UserFoundDelegate = Handler;
                m_aEventSinkHelpers.Add(pEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// With no list, an empty list or no matching helper, the method returns and changes
        /// nothing.
        /// </summary>
        public void remove_UserFound(__CDomain_UserFoundEventHandler Handler)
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
                    __CDomain_SinkHelper sinkHelper = (__CDomain_SinkHelper)m_aEventSinkHelpers[index];
                    // A helper matches by == or by Equals, so a delegate rebuilt over the same
                    // target and method also matches. Helpers whose UserFound field is null are
                    // skipped, and only the first match is removed.
                    if (sinkHelper.m_UserFoundDelegate != null && (sinkHelper.m_UserFoundDelegate == Handler || sinkHelper.m_UserFoundDelegate.Equals((object)Handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // num is the count taken before RemoveAt, so num <= 1 means the list is
                        // now empty. For example, with one helper num is 1, so the point is
                        // released, both fields are nulled and the next add runs Init again. With
                        // three helpers num is 3 and the point stays.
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
        /// Same flow as add_UserFound, with Handler stored in the helper's GroupFound field.
        /// </summary>
        public void add_GroupFound(__CDomain_GroupFoundEventHandler Handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __CDomain_SinkHelper pEventSinkHelper = new __CDomain_SinkHelper();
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

        public void remove_GroupFound(__CDomain_GroupFoundEventHandler Handler)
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
                    __CDomain_SinkHelper sinkHelper = (__CDomain_SinkHelper)m_aEventSinkHelpers[index];
                    if (sinkHelper.m_GroupFoundDelegate != null && (sinkHelper.m_GroupFoundDelegate == Handler || sinkHelper.m_GroupFoundDelegate.Equals((object)Handler)))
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

        public void add_ServerFound(__CDomain_ServerFoundEventHandler Handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __CDomain_SinkHelper pEventSinkHelper = new __CDomain_SinkHelper();
                int pdwCookie = 0;
                m_ConnectionPoint.Advise(pEventSinkHelper, out pdwCookie);
                pEventSinkHelper.m_dwCookie = pdwCookie;
                pEventSinkHelper.m_ServerFoundDelegate = Handler;
                m_aEventSinkHelpers.Add(pEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// A remaining UserFound or GroupFound helper keeps the shared connection point alive after
        /// the last ServerFound handler is removed.
        /// </summary>
        public void remove_ServerFound(__CDomain_ServerFoundEventHandler Handler)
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
                    __CDomain_SinkHelper sinkHelper = (__CDomain_SinkHelper)m_aEventSinkHelpers[index];
                    if (sinkHelper.m_ServerFoundDelegate != null && (sinkHelper.m_ServerFoundDelegate == Handler || sinkHelper.m_ServerFoundDelegate.Equals((object)Handler)))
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
        /// Casting the plain object fails with InvalidCastException if it lacks
        /// IConnectionPointContainer. No connection point is looked up until the first add.
        /// </summary>
        public __CDomain_EventProvider(object pUnk)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)pUnk;
        }

        /// <summary>
        /// Runs the class's Finalize cleanup directly, then GC.SuppressFinalize keeps the runtime
        /// from running it again.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
