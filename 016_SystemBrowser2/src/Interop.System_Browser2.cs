/*
 * Turns COM connection-point events into .NET add and remove accessors for five event sources,
 * each provider wrapping the container object passed to its constructor. The first handler added
 * makes Init look up the connection point for that source's interface ID and create a list of sink
 * helpers. Every added handler then gets its own sink helper, registered with Advise, whose cookie
 * is kept for the later Unadvise. Removing a handler finds the first helper holding an equal
 * delegate and unadvises it; when that helper was the last one, the connection point is released
 * and the list cleared, so the next add starts over. All add and remove calls on one provider lock
 * on the provider instance, and the group and folder providers share one connection point and one
 * list between their two events.
 */
namespace SystemBrowser2
{
    #pragma warning disable 1591

    internal sealed partial class __CNetwork_EventProvider : global::SystemBrowser2.__CNetwork_Event, global::System.IDisposable
    {
        /// <summary>
        /// Source object given to the constructor; Init reads it whenever the connection point has
        /// to be looked up again.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// One sink helper per added handler, in the order added; null before the first add and
        /// again after the last handler is removed.
        /// </summary>
        private global::System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null means either not yet looked up or released by the last removal; the add accessors
        /// test it to decide whether Init must run.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point for this source's outgoing interface by a fixed interface
        /// ID and starts a fresh, empty helper list. It is called only from the add accessors,
        /// under the lock, whenever the connection point is null, so it runs again after a removal
        /// has released it.
        /// </summary>
        private void Init() {
            global::System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp;
            // Fixed interface ID handed to FindConnectionPoint; each provider in this namespace
            // uses its own.
            global::System.Guid riid = new global::System.Guid(new byte[] { 218, 119, 124, 244, 233, 203, 238, 69, 172, 81, 175, 254, 137, 249, 73, 136 });
            m_ConnectionPointContainer.FindConnectionPoint(ref riid, out tmp);
            m_ConnectionPoint = ((global::System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tmp));
            // Created only here, so the list and the connection point come into being together,
            // and the remove accessor clears them together.
            m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }

        /// <summary>
        /// Registers one handler. Each call creates and advises a separate sink helper even for a
        /// delegate already added, so adding the same handler twice leaves two helpers with two
        /// cookies and needs two removals.
        /// </summary>
        public void add_DomainFound(__CNetwork_DomainFoundEventHandler handler) {
            // Locks on the provider itself so concurrent add and remove calls cannot interleave
            // the lazy Init, the list changes and the Advise/Unadvise pairs.
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                __CNetwork_SinkHelper _SinkHelper = new __CNetwork_SinkHelper();
                int cookie = 0;
                // Advise connects the sink to the COM source and returns the cookie for this
                // connection; if it throws, the helper is never put in the list.
                this.m_ConnectionPoint.Advise(_SinkHelper, out cookie);
                // The cookie is kept on the helper because the remove accessor must pass it to
                // Unadvise to disconnect exactly this sink.
                _SinkHelper.m_dwCookie = cookie;
                _SinkHelper.m_DomainFoundDelegate = handler;
                this.m_aEventSinkHelpers.Add(_SinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Disconnects at most one sink: the first helper, in adding order, whose DomainFound
        /// delegate equals the given handler. Delegate equality compares target and method, so a
        /// new delegate built from the same method and target still matches. An unknown handler, or
        /// a call before the first add, changes nothing.
        /// </summary>
        public void remove_DomainFound(__CNetwork_DomainFoundEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    // Count is read before RemoveAt, so a value of 1 here means the list becomes
                    // empty after this removal.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < count); i = (i + 1)) {
                        __CNetwork_SinkHelper helper = ((__CNetwork_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((helper.m_DomainFoundDelegate != null) && helper.m_DomainFoundDelegate.Equals(handler))) {
                            // The helper leaves the list before Unadvise runs; the loop stops
                            // right after, so the indices shifted by RemoveAt are never read.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: with two handlers added, count is 2 and only the matching
                            // sink is unadvised; removing the other one later sees count 1 and
                            // tears down the connection point, so a later add runs Init again.
                            if ((count <= 1)) {
                                // Releases the runtime wrapper's reference to the connection
                                // point; nulling the field next is what makes the next add call
                                // Init.
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Stores the container as IConnectionPointContainer; the cast throws InvalidCastException
        /// when the object does not support that interface. Nothing is connected until the first
        /// handler is added.
        /// </summary>
        public __CNetwork_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }

        /// <summary>
        /// Calls the class's Finalize method directly, then tells the garbage collector not to run
        /// the finalizer again for this object.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            global::System.GC.SuppressFinalize(this);
        }
    }

    internal sealed partial class __CGroup_EventProvider : global::SystemBrowser2.__CGroup_Event, global::System.IDisposable
    {
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Shared by UserFound and GroupFound: each entry holds only the delegate set by whichever
        /// add accessor created it.
        /// </summary>
        private global::System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// One connection point serves both events, so Init runs once for whichever event is
        /// subscribed first.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        private void Init() {
            global::System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp;
            // Same lookup as the other providers, with this source's own interface ID.
            global::System.Guid riid = new global::System.Guid(new byte[] { 171, 227, 219, 231, 183, 250, 27, 78, 135, 207, 14, 23, 87, 231, 127, 94 });
            m_ConnectionPointContainer.FindConnectionPoint(ref riid, out tmp);
            m_ConnectionPoint = ((global::System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tmp));
            m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }

        /// <summary>
        /// Same pattern as the DomainFound accessor, but the handler goes into the helper's
        /// UserFound slot and the GroupFound slot is left unassigned.
        /// </summary>
        public void add_UserFound(__CGroup_UserFoundEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                __CGroup_SinkHelper _SinkHelper = new __CGroup_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(_SinkHelper, out cookie);
                _SinkHelper.m_dwCookie = cookie;
                _SinkHelper.m_UserFoundDelegate = handler;
                this.m_aEventSinkHelpers.Add(_SinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_UserFound(__CGroup_UserFoundEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < count); i = (i + 1)) {
                        __CGroup_SinkHelper helper = ((__CGroup_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // The null check passes over helpers created by add_GroupFound, which do
                        // not assign the UserFound slot.
                        if (((helper.m_UserFoundDelegate != null) && helper.m_UserFoundDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // count covers helpers of both events, so the connection point is
                            // released only when the last helper of either kind goes; removing
                            // every UserFound handler while a GroupFound one remains keeps it
                            // open.
                            if ((count <= 1)) {
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Advises a new sink on the shared connection point; because both kinds of helper sit in
        /// one list, either accessor reuses a connection point the other one created.
        /// </summary>
        public void add_GroupFound(__CGroup_GroupFoundEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                __CGroup_SinkHelper _SinkHelper = new __CGroup_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(_SinkHelper, out cookie);
                _SinkHelper.m_dwCookie = cookie;
                _SinkHelper.m_GroupFoundDelegate = handler;
                this.m_aEventSinkHelpers.Add(_SinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_GroupFound(__CGroup_GroupFoundEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < count); i = (i + 1)) {
                        __CGroup_SinkHelper helper = ((__CGroup_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // Skips helpers created by add_UserFound, which leave this slot
                        // unassigned.
                        if (((helper.m_GroupFoundDelegate != null) && helper.m_GroupFoundDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: one UserFound and one GroupFound helper give count 2, so
                            // removing the GroupFound handler unadvises it but keeps the
                            // connection point for the UserFound sink.
                            if ((count <= 1)) {
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Only stores the container; the connection point lookup waits for the first add of either
        /// event.
        /// </summary>
        public __CGroup_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }

        public void Dispose()
        {
            Finalize();
            global::System.GC.SuppressFinalize(this);
        }
    }

    internal sealed partial class __CTimer_EventProvider : global::SystemBrowser2.__CTimer_Event, global::System.IDisposable
    {
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        private global::System.Collections.ArrayList m_aEventSinkHelpers;

        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        private void Init() {
            global::System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp;
            // Fixed ID passed to FindConnectionPoint, distinct from the other providers' IDs.
            global::System.Guid riid = new global::System.Guid(new byte[] { 166, 27, 43, 13, 150, 230, 62, 77, 146, 218, 51, 216, 53, 192, 124, 177 });
            m_ConnectionPointContainer.FindConnectionPoint(ref riid, out tmp);
            m_ConnectionPoint = ((global::System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tmp));
            m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }

        /// <summary>
        /// Single-event form of the pattern: lazy Init under the lock, then one advised sink helper
        /// per call, kept in the list for removal.
        /// </summary>
        public void add_Timer(__CTimer_TimerEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // Also true after the last Timer handler was removed, because that removal nulls
                // the connection point; this add then looks it up again and builds a new list.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                __CTimer_SinkHelper _SinkHelper = new __CTimer_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(_SinkHelper, out cookie);
                _SinkHelper.m_dwCookie = cookie;
                _SinkHelper.m_TimerDelegate = handler;
                this.m_aEventSinkHelpers.Add(_SinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first helper whose Timer delegate equals the handler; any further duplicates
        /// stay connected.
        /// </summary>
        public void remove_Timer(__CTimer_TimerEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < count); i = (i + 1)) {
                        __CTimer_SinkHelper helper = ((__CTimer_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((helper.m_TimerDelegate != null) && helper.m_TimerDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // count is the list size before removal, so 1 means this was the only
                            // subscribed sink.
                            if ((count <= 1)) {
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        public __CTimer_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }

        public void Dispose()
        {
            Finalize();
            global::System.GC.SuppressFinalize(this);
        }
    }

    internal sealed partial class __CEventLog_EventProvider : global::SystemBrowser2.__CEventLog_Event, global::System.IDisposable
    {
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        private global::System.Collections.ArrayList m_aEventSinkHelpers;

        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        private void Init() {
            global::System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp;
            global::System.Guid riid = new global::System.Guid(new byte[] { 116, 216, 132, 162, 168, 239, 65, 67, 184, 170, 162, 224, 93, 51, 19, 159 });
            m_ConnectionPointContainer.FindConnectionPoint(ref riid, out tmp);
            m_ConnectionPoint = ((global::System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tmp));
            m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }

        /// <summary>
        /// If Init's lookup throws, the exception leaves through the finally, which still releases
        /// the lock, and no helper is added.
        /// </summary>
        public void add_EventLogEntryFound(__CEventLog_EventLogEntryFoundEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                __CEventLog_SinkHelper _SinkHelper = new __CEventLog_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(_SinkHelper, out cookie);
                _SinkHelper.m_dwCookie = cookie;
                _SinkHelper.m_EventLogEntryFoundDelegate = handler;
                // The helper is recorded only after Advise has succeeded, so each list entry
                // carries a cookie returned by Advise.
                this.m_aEventSinkHelpers.Add(_SinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_EventLogEntryFound(__CEventLog_EventLogEntryFoundEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // A null list means no handler is currently added, before the first add or after
                // the last removal, so the call returns at once.
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < count); i = (i + 1)) {
                        __CEventLog_SinkHelper helper = ((__CEventLog_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((helper.m_EventLogEntryFoundDelegate != null) && helper.m_EventLogEntryFoundDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // Uses the cookie the add accessor saved on this helper.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((count <= 1)) {
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Keeps the container for the lazy lookup in Init.
        /// </summary>
        public __CEventLog_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }

        public void Dispose()
        {
            Finalize();
            global::System.GC.SuppressFinalize(this);
        }
    }

    internal sealed partial class __CFolder_EventProvider : global::SystemBrowser2.__CFolder_Event, global::System.IDisposable
    {
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        private global::System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Shared by FolderFound and FileFound sinks, as in the group provider.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        private void Init() {
            global::System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp;
            global::System.Guid riid = new global::System.Guid(new byte[] { 245, 181, 99, 128, 81, 75, 164, 64, 159, 36, 183, 172, 119, 190, 254, 101 });
            m_ConnectionPointContainer.FindConnectionPoint(ref riid, out tmp);
            m_ConnectionPoint = ((global::System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tmp));
            m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }

        /// <summary>
        /// Advises a sink whose FolderFound slot holds the handler; this accessor leaves its
        /// FileFound slot unassigned.
        /// </summary>
        public void add_FolderFound(__CFolder_FolderFoundEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                __CFolder_SinkHelper _SinkHelper = new __CFolder_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(_SinkHelper, out cookie);
                _SinkHelper.m_dwCookie = cookie;
                _SinkHelper.m_FolderFoundDelegate = handler;
                this.m_aEventSinkHelpers.Add(_SinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_FolderFound(__CFolder_FolderFoundEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < count); i = (i + 1)) {
                        __CFolder_SinkHelper helper = ((__CFolder_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // The null check passes over helpers created by add_FileFound.
                        if (((helper.m_FolderFoundDelegate != null) && helper.m_FolderFoundDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Release happens only once the combined list of folder and file
                            // helpers is about to become empty.
                            if ((count <= 1)) {
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Counterpart for FileFound; it shares the lock, connection point and list with the
        /// FolderFound accessors, so either event may be subscribed first and Init still runs only
        /// once.
        /// </summary>
        public void add_FileFound(__CFolder_FileFoundEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                __CFolder_SinkHelper _SinkHelper = new __CFolder_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(_SinkHelper, out cookie);
                _SinkHelper.m_dwCookie = cookie;
                _SinkHelper.m_FileFoundDelegate = handler;
                this.m_aEventSinkHelpers.Add(_SinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_FileFound(__CFolder_FileFoundEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < count); i = (i + 1)) {
                        __CFolder_SinkHelper helper = ((__CFolder_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // Only FileFound helpers can match, and Equals also requires the same
                        // target and method as the added handler.
                        if (((helper.m_FileFoundDelegate != null) && helper.m_FileFoundDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((count <= 1)) {
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Breaking after the first match keeps the loop from indexing past the
                            // shortened list, since count still holds the size from before
                            // RemoveAt.
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        public __CFolder_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }

        /// <summary>
        /// Runs Finalize directly and then suppresses finalization, so the garbage collector does
        /// not run that logic a second time.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            global::System.GC.SuppressFinalize(this);
        }
    }

    #pragma warning restore 1591
}
