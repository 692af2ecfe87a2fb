/*
 * Turns the Status and CancelLoading COM connection-point events of a source object into .NET add
 * and remove handler methods. The constructor keeps the source as an IConnectionPointContainer.
 * The first add finds one connection point and creates a helper list shared by both events. Each
 * add advises a separate sink helper that holds one delegate and its cookie, and each remove
 * unadvises the first matching helper. The point is released when the list empties. All changes
 * run under a lock on the instance.
 */
#pragma warning disable 1591

namespace SystemBrowser2
{

    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    using ArrayList = System.Collections.ArrayList;

    internal sealed partial class __CStatus_EventProvider : __CStatus_Event, IDisposable
    {
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Shared by both events, so the connection point stays advised while either event still
        /// has a handler.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Called on the first add, and again after the last remove nulled the connection point. It
        /// recreates the helper list each time.
        /// </summary>
        private void Init()
        {
            IConnectionPoint pCP = null;
            Guid g = new Guid(new byte[] { 23, 78, 2, 154, 111, 209, 24, 67, 149, 85, 140, 144, 212, 191, 15, 114, });
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
            m_ConnectionPoint = pCP;
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Each call advises a new helper, so a handler added twice is called twice per Status
        /// event.
        /// </summary>
        public void add_Status(__CStatus_StatusEventHandler Handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __CStatus_SinkHelper pEventSinkHelper = new __CStatus_SinkHelper();
                int pdwCookie = 0;
                // Advise comes before the helper is stored, so a throwing Advise leaves the list
                // unchanged.
                m_ConnectionPoint.Advise(pEventSinkHelper, out pdwCookie);
                pEventSinkHelper.m_dwCookie = pdwCookie;
                pEventSinkHelper.m_StatusDelegate = Handler;
                m_aEventSinkHelpers.Add(pEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes only the first helper whose Status delegate equals Handler, by == or Equals.
        /// Helpers holding only a CancelLoading delegate are skipped.
        /// </summary>
        public void remove_Status(__CStatus_StatusEventHandler Handler)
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
                    __CStatus_SinkHelper sinkHelper = (__CStatus_SinkHelper)m_aEventSinkHelpers[index];
                    if (sinkHelper.m_StatusDelegate != null && (sinkHelper.m_StatusDelegate == Handler || sinkHelper.m_StatusDelegate.Equals((object)Handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // num is the count before RemoveAt. For example, with one Status and one
                        // CancelLoading helper, num is 2 and the point stays; only with num 1 is
                        // it released and both fields nulled.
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
        /// Same flow as add_Status, with Handler stored in the helper's CancelLoading field.
        /// </summary>
        public void add_CancelLoading(__CStatus_CancelLoadingEventHandler Handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __CStatus_SinkHelper pEventSinkHelper = new __CStatus_SinkHelper();
                int pdwCookie = 0;
                m_ConnectionPoint.Advise(pEventSinkHelper, out pdwCookie);
                pEventSinkHelper.m_dwCookie = pdwCookie;
                pEventSinkHelper.m_CancelLoadingDelegate = Handler;
                m_aEventSinkHelpers.Add(pEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_CancelLoading(__CStatus_CancelLoadingEventHandler Handler)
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
                    __CStatus_SinkHelper sinkHelper = (__CStatus_SinkHelper)m_aEventSinkHelpers[index];
                    if (sinkHelper.m_CancelLoadingDelegate != null && (sinkHelper.m_CancelLoadingDelegate == Handler || sinkHelper.m_CancelLoadingDelegate.Equals((object)Handler)))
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
        /// The cast fails with InvalidCastException for an object without
        /// IConnectionPointContainer. Nothing is advised until the first add.
        /// </summary>
        public __CStatus_EventProvider(object pUnk)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)pUnk;
        }

        /// <summary>
        /// Runs Finalize directly, then GC.SuppressFinalize keeps the runtime from running it
        /// again.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
