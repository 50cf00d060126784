/*
 * Forwards COM connection-point events from a container object to .NET delegates, with one
 * add/remove pair per event kind. The constructor keeps the container, and the first add calls
 * Init, which looks up one connection point and creates the helper list that all event kinds
 * share. Each add creates its own sink helper, advises it on that connection point, stores the
 * returned cookie and the handler on the helper, and appends it to the list. Each remove finds the
 * first matching helper, unadvises it by cookie, and when it was the only entry releases the
 * connection point and clears both fields, so the next add starts over through Init. Every add and
 * remove locks the instance while it touches this shared state.
 */
namespace IxroVan {
    internal sealed partial class _DGalbeToEvents_EventProvider : _DGalbeToEvents_Event, System.IDisposable {
        /// <summary>
        /// Set only by the constructor and read only by Init, which asks it for the event
        /// connection point each time the provider connects again.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per successful add, in subscription order, across all event kinds.
        /// It is null before the first add and again after the last entry is removed, which is what
        /// every remove method checks first.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means the provider is not connected. Every add tests this field to decide whether
        /// to call Init, and removing the last listed helper releases the connection point and sets
        /// the field back to null.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Looks up the connection point and starts a new, empty helper list. The add methods call
        /// it whenever m_ConnectionPoint is null, so it runs on the first subscription and again
        /// after a removal has torn everything down.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmpConnectionPoint = null;
            // FindConnectionPoint matches the outgoing event interface on the identifier built
            // from this fixed byte array.
            System.Guid tmpGUID = new System.Guid(new byte[] { 0x91, 0xE9, 0xF9, 0x41, 0x67, 0xB6, 0x02, 0x40, 0x86, 0xDE, 0x2E, 0x34, 0x6A, 0x28, 0x0C, 0x91 });
            // A failed lookup throws. Both fields are assigned only after this call, so on failure
            // they keep their old values and the calling add passes the exception on.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpGUID, out tmpConnectionPoint);
            this.m_ConnectionPoint = tmpConnectionPoint;
            // The only paths that reach Init have already left the list null, either at
            // construction or at the last removal, so replacing it here drops no listed helper.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// Subscribes handler to OnRelease through a dedicated sink helper with its own advise
        /// connection. Adding the same handler twice creates two helpers and two cookies, so it is
        /// then invoked through both connections and needs two removes to detach fully.
        /// </summary>
        public void add_OnRelease(_DGalbeToEvents_OnReleaseEventHandler handler) {
            // Locking on the instance serializes every add and remove on this provider, so Init,
            // Advise and the list append form one step with respect to other subscribers.
            System.Threading.Monitor.Enter(this);
            try {
                // This is the lazy connect: it is true before the first subscription and again
                // after the last one was removed.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // The connection point calls back into this helper. Only its OnRelease delegate
                // field is set below, so the helper's other delegate fields stay null.
                _DGalbeToEvents_SinkHelper tmpSinkHelper = new _DGalbeToEvents_SinkHelper();
                // Advise registers the helper with the event source and returns a cookie that
                // identifies this one connection. If Advise throws, the helper is never stored,
                // and the finally block still releases the lock.
                // The cookie is the only key Unadvise accepts, so it is kept on the helper that
                // the remove methods later find in the list.
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
                // The handler is assigned after Advise, so an event raised between the two lines
                // finds this field still null.
                tmpSinkHelper.m_OnReleaseDelegate = handler;
                // The remove methods search only listed helpers, so a helper that was advised but
                // not appended here could never be unadvised through them.
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                // Exit sits in finally so the monitor is released even when Init or Advise throws.
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Detaches at most one OnRelease subscription per call: the first listed helper whose
        /// OnRelease delegate equals handler; a null handler matches none.
        /// For example, with the list [h1 OnRelease=A, h2 OnRoute=B, h3
        /// OnRelease=A], calling remove_OnRelease(A) gives cnt 3; index 0 matches, so h1 is removed
        /// and unadvised, and because cnt &gt; 1 the loop stops with h3 still subscribed.
        /// </summary>
        public void remove_OnRelease(_DGalbeToEvents_OnReleaseEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // A null list means nothing has been subscribed since construction or since the
                // last teardown, so the call returns without doing anything.
                if ((this.m_aEventSinkHelpers != null)) {
                    // cnt is read once, before any removal. The loop always exits right after its
                    // single RemoveAt, so this stale count is never used to index the shortened
                    // list.
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    // This guard keeps the do-while from reading index 0 of an empty list.
                    if ((0 < cnt)) {
                        do {
                            _DGalbeToEvents_SinkHelper tmpSinkHelper = ((_DGalbeToEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Delegate Equals compares target and method, so a new delegate built
                            // from the same method on the same object matches the stored one. A
                            // helper that was added with a null handler fails the first test and
                            // is never matched here.
                            if (((tmpSinkHelper.m_OnReleaseDelegate != null) 
                                        && (tmpSinkHelper.m_OnReleaseDelegate.Equals(handler) == true))) {
                                // The entry leaves the list before Unadvise runs, so if Unadvise
                                // throws the helper is already gone and the lock is still released
                                // by finally.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // Unadvise with the stored cookie ends this helper's connection,
                                // so the source stops calling it.
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // cnt is the count before removal, so cnt > 1 means other helpers,
                                // of any event kind, remain and still need the shared connection
                                // point.
                                if ((cnt > 1)) {
                                    break;
                                }
                                // This is reached only when the removed helper was the sole entry
                                // (cnt == 1). The connection point's runtime wrapper is released
                                // and both fields are nulled, so the next add runs Init again.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // When no helper matches, the index walks past all cnt entries, the
                            // loop ends, and the list is left unchanged.
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes a BeforeBatchChange handler the same way add_OnRelease does: a new helper,
        /// its own Advise cookie, and an entry appended to the list that every event kind shares.
        /// </summary>
        public void add_BeforeBatchChange(_DGalbeToEvents_BeforeBatchChangeEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // If a subscription of any other kind is still listed, the connection point
                // already exists, so Init runs only when the provider is disconnected.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DGalbeToEvents_SinkHelper tmpSinkHelper = new _DGalbeToEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
                // Only the BeforeBatchChange delegate field is assigned, and
                // remove_BeforeBatchChange searches on exactly this field.
                tmpSinkHelper.m_BeforeBatchChangeDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first helper whose BeforeBatchChange delegate equals handler.
        /// </summary>
        public void remove_BeforeBatchChange(_DGalbeToEvents_BeforeBatchChangeEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DGalbeToEvents_SinkHelper tmpSinkHelper = ((_DGalbeToEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((tmpSinkHelper.m_BeforeBatchChangeDelegate != null) 
                                        && (tmpSinkHelper.m_BeforeBatchChangeDelegate.Equals(handler) == true))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // The cookie saved by add_BeforeBatchChange identifies which
                                // connection the source drops.
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // While other entries remain, even ones for unrelated events, the
                                // connection point stays alive.
                                if ((cnt > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes an AfterBatchChange handler. Each call adds one more advise connection, even
        /// when the same handler is already present.
        /// </summary>
        public void add_AfterBatchChange(_DGalbeToEvents_AfterBatchChangeEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DGalbeToEvents_SinkHelper tmpSinkHelper = new _DGalbeToEvents_SinkHelper();
                // remove_AfterBatchChange later passes the cookie returned here to Unadvise.
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
                tmpSinkHelper.m_AfterBatchChangeDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Detaches one AfterBatchChange subscription. For example, with a single entry whose
        /// helper holds handler H, cnt is 1; the match is removed and unadvised, cnt &gt; 1 is
        /// false, so the connection point is released and both fields become null.
        /// </summary>
        public void remove_AfterBatchChange(_DGalbeToEvents_AfterBatchChangeEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DGalbeToEvents_SinkHelper tmpSinkHelper = ((_DGalbeToEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((tmpSinkHelper.m_AfterBatchChangeDelegate != null) 
                                        && (tmpSinkHelper.m_AfterBatchChangeDelegate.Equals(handler) == true))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                // After this teardown, later remove calls return at the null-list
                                // check until an add runs Init again.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes an OnButtonClicked handler through its own helper. The lock is taken before
        /// the connection-point check, so two first subscribers cannot both run Init.
        /// </summary>
        public void add_OnButtonClicked(_DGalbeToEvents_OnButtonClickedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DGalbeToEvents_SinkHelper tmpSinkHelper = new _DGalbeToEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
                // Only this field ties the helper to OnButtonClicked; remove_OnButtonClicked looks
                // at nothing else when matching.
                tmpSinkHelper.m_OnButtonClickedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Finds the first OnButtonClicked helper that matches handler, unadvises it and drops it
        /// from the list; later duplicates of the same handler stay subscribed.
        /// </summary>
        public void remove_OnButtonClicked(_DGalbeToEvents_OnButtonClickedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DGalbeToEvents_SinkHelper tmpSinkHelper = ((_DGalbeToEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((tmpSinkHelper.m_OnButtonClickedDelegate != null) 
                                        && (tmpSinkHelper.m_OnButtonClickedDelegate.Equals(handler) == true))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes an OnStampActivate handler; Init, Advise and the append all happen while the
        /// instance lock is held.
        /// </summary>
        public void add_OnStampActivate(_DGalbeToEvents_OnStampActivateEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DGalbeToEvents_SinkHelper tmpSinkHelper = new _DGalbeToEvents_SinkHelper();
                // If Advise fails, the exception leaves through the finally block before anything
                // is appended, so the list never holds a helper without a cookie.
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
                tmpSinkHelper.m_OnStampActivateDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Unsubscribes one OnStampActivate handler, matching by delegate equality in list order.
        /// </summary>
        public void remove_OnStampActivate(_DGalbeToEvents_OnStampActivateEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DGalbeToEvents_SinkHelper tmpSinkHelper = ((_DGalbeToEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((tmpSinkHelper.m_OnStampActivateDelegate != null) 
                                        && (tmpSinkHelper.m_OnStampActivateDelegate.Equals(handler) == true))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // The cookie on the helper ties it to the connection that Advise
                                // created for it in add_OnStampActivate.
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes an OnRoute handler. The helper list is shared with every other event kind, so
        /// its order reflects all subscriptions made on this provider.
        /// </summary>
        public void add_OnRoute(_DGalbeToEvents_OnRouteEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DGalbeToEvents_SinkHelper tmpSinkHelper = new _DGalbeToEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
                // A helper carries one handler for one event kind; an OnRoute subscription never
                // shares a helper with another subscription.
                tmpSinkHelper.m_OnRouteDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes one OnRoute subscription. For example, with the list [h1 OnStampActivate=X, h2
        /// OnRoute=R], calling remove_OnRoute(R) fails the null test at index 0 and matches at
        /// index 1; h2 is removed and unadvised, and since cnt was 2 the connection point stays.
        /// </summary>
        public void remove_OnRoute(_DGalbeToEvents_OnRouteEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DGalbeToEvents_SinkHelper tmpSinkHelper = ((_DGalbeToEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((tmpSinkHelper.m_OnRouteDelegate != null) 
                                        && (tmpSinkHelper.m_OnRouteDelegate.Equals(handler) == true))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                // Only the removal of the last remaining entry releases the
                                // connection point.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes an OnStampAllowed handler with a dedicated helper and cookie, connecting
        /// first if no connection point is held.
        /// </summary>
        public void add_OnStampAllowed(_DGalbeToEvents_OnStampAllowedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DGalbeToEvents_SinkHelper tmpSinkHelper = new _DGalbeToEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
                // The OnStampAllowed field is the one remove_OnStampAllowed tests, so a helper's
                // event kind is fixed at this assignment.
                tmpSinkHelper.m_OnStampAllowedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Detaches the first OnStampAllowed helper whose delegate equals handler. If none matches,
        /// the loop runs out after cnt entries and nothing changes.
        /// </summary>
        public void remove_OnStampAllowed(_DGalbeToEvents_OnStampAllowedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DGalbeToEvents_SinkHelper tmpSinkHelper = ((_DGalbeToEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((tmpSinkHelper.m_OnStampAllowedDelegate != null) 
                                        && (tmpSinkHelper.m_OnStampAllowedDelegate.Equals(handler) == true))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                // Releasing and nulling leave the provider as it was after
                                // construction: only the container is kept.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes an OnInactiveStampDblClicked handler by advising a new helper and listing it
        /// with its cookie.
        /// </summary>
        public void add_OnInactiveStampDblClicked(_DGalbeToEvents_OnInactiveStampDblClickedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DGalbeToEvents_SinkHelper tmpSinkHelper = new _DGalbeToEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
                // Only this delegate field is filled, so remove_OnInactiveStampDblClicked is the
                // only remove method that can match this helper.
                tmpSinkHelper.m_OnInactiveStampDblClickedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes one OnInactiveStampDblClicked subscription, the earliest matching one in the
        /// list.
        /// </summary>
        public void remove_OnInactiveStampDblClicked(_DGalbeToEvents_OnInactiveStampDblClickedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DGalbeToEvents_SinkHelper tmpSinkHelper = ((_DGalbeToEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((tmpSinkHelper.m_OnInactiveStampDblClickedDelegate != null) 
                                        && (tmpSinkHelper.m_OnInactiveStampDblClickedDelegate.Equals(handler) == true))) {
                                // The helper is taken out of the list before Unadvise; if Unadvise
                                // throws, the entry is already gone and the exception leaves
                                // through finally.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes an AfterPageChange handler; the first subscription of any kind also connects
        /// the provider through Init.
        /// </summary>
        public void add_AfterPageChange(_DGalbeToEvents_AfterPageChangeEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DGalbeToEvents_SinkHelper tmpSinkHelper = new _DGalbeToEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
                // This is the delegate that remove_AfterPageChange compares against when
                // detaching.
                tmpSinkHelper.m_AfterPageChangeDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Detaches one AfterPageChange subscription. A handler that was added several times must
        /// be removed that many times, because each call stops after its first match.
        /// </summary>
        public void remove_AfterPageChange(_DGalbeToEvents_AfterPageChangeEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DGalbeToEvents_SinkHelper tmpSinkHelper = ((_DGalbeToEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((tmpSinkHelper.m_AfterPageChangeDelegate != null) 
                                        && (tmpSinkHelper.m_AfterPageChangeDelegate.Equals(handler) == true))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                // This runs only on the cnt == 1 path, so a connection point that
                                // other helpers still use is never released here.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes a RequestActivatingStamp handler through its own helper and advise cookie.
        /// </summary>
        public void add_RequestActivatingStamp(_DGalbeToEvents_RequestActivatingStampEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DGalbeToEvents_SinkHelper tmpSinkHelper = new _DGalbeToEvents_SinkHelper();
                // Every add opens a separate connection on the same connection point, so the
                // source holds one connection per listed helper.
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
                tmpSinkHelper.m_RequestActivatingStampDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first helper whose RequestActivatingStamp delegate equals handler.
        /// </summary>
        public void remove_RequestActivatingStamp(_DGalbeToEvents_RequestActivatingStampEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DGalbeToEvents_SinkHelper tmpSinkHelper = ((_DGalbeToEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((tmpSinkHelper.m_RequestActivatingStampDelegate != null) 
                                        && (tmpSinkHelper.m_RequestActivatingStampDelegate.Equals(handler) == true))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                // The connection point was obtained in Init, and it is released
                                // only here, together with the list, when no helpers remain.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes an OnInactiveStampClicked handler; the helper is listed only after Advise has
        /// succeeded.
        /// </summary>
        public void add_OnInactiveStampClicked(_DGalbeToEvents_OnInactiveStampClickedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DGalbeToEvents_SinkHelper tmpSinkHelper = new _DGalbeToEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
                // remove_OnInactiveStampClicked matches on this field, so a helper stored with a
                // null handler here is never detached by that method.
                tmpSinkHelper.m_OnInactiveStampClickedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Unsubscribes one OnInactiveStampClicked handler in list order, releasing the connection
        /// point when its helper was the only one left.
        /// </summary>
        public void remove_OnInactiveStampClicked(_DGalbeToEvents_OnInactiveStampClickedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DGalbeToEvents_SinkHelper tmpSinkHelper = ((_DGalbeToEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((tmpSinkHelper.m_OnInactiveStampClickedDelegate != null) 
                                        && (tmpSinkHelper.m_OnInactiveStampClickedDelegate.Equals(handler) == true))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // Unadvise uses the cookie that was stored when this helper was
                                // advised.
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes an AfterPageCntChanged handler; the instance lock covers the lazy Init as
        /// well as the append.
        /// </summary>
        public void add_AfterPageCntChanged(_DGalbeToEvents_AfterPageCntChangedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DGalbeToEvents_SinkHelper tmpSinkHelper = new _DGalbeToEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
                // Only the AfterPageCntChanged delegate field is set on this helper.
                tmpSinkHelper.m_AfterPageCntChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Detaches one AfterPageCntChanged subscription. For example, with the list [h1
        /// AfterPageCntChanged=P], remove_AfterPageCntChanged(Q) with Q not equal to P checks index
        /// 0, finds no match, and leaves h1 and the connection point untouched.
        /// </summary>
        public void remove_AfterPageCntChanged(_DGalbeToEvents_AfterPageCntChangedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DGalbeToEvents_SinkHelper tmpSinkHelper = ((_DGalbeToEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((tmpSinkHelper.m_AfterPageCntChangedDelegate != null) 
                                        && (tmpSinkHelper.m_AfterPageCntChangedDelegate.Equals(handler) == true))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                // When the last helper goes, the connection point's wrapper is
                                // released and the fields are reset, so a later add reconnects
                                // from scratch.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes a BeforePageMoved handler with its own advise connection.
        /// </summary>
        public void add_BeforePageMoved(_DGalbeToEvents_BeforePageMovedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DGalbeToEvents_SinkHelper tmpSinkHelper = new _DGalbeToEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
                // The handler is stored only after Advise returns, so the delegate field is
                // briefly null on an already advised helper.
                tmpSinkHelper.m_BeforePageMovedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first BeforePageMoved helper that matches handler.
        /// </summary>
        public void remove_BeforePageMoved(_DGalbeToEvents_BeforePageMovedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DGalbeToEvents_SinkHelper tmpSinkHelper = ((_DGalbeToEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((tmpSinkHelper.m_BeforePageMovedDelegate != null) 
                                        && (tmpSinkHelper.m_BeforePageMovedDelegate.Equals(handler) == true))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // Other listed helpers still rely on the connection point, so only
                                // this one helper's connection is ended.
                                if ((cnt > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes an AfterPageMoved handler, running Init first when the provider is
        /// disconnected.
        /// </summary>
        public void add_AfterPageMoved(_DGalbeToEvents_AfterPageMovedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DGalbeToEvents_SinkHelper tmpSinkHelper = new _DGalbeToEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
                // Only this field identifies the helper as an AfterPageMoved subscription.
                tmpSinkHelper.m_AfterPageMovedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Detaches one AfterPageMoved subscription; helpers for other events in the list are
        /// skipped because their AfterPageMoved field is null.
        /// </summary>
        public void remove_AfterPageMoved(_DGalbeToEvents_AfterPageMovedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DGalbeToEvents_SinkHelper tmpSinkHelper = ((_DGalbeToEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((tmpSinkHelper.m_AfterPageMovedDelegate != null) 
                                        && (tmpSinkHelper.m_AfterPageMovedDelegate.Equals(handler) == true))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                // This is reached only when cnt was 1, meaning the removed helper
                                // was the last subscription of any kind.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes an AfterBatchStatusChanged handler through a fresh helper and cookie.
        /// </summary>
        public void add_AfterBatchStatusChanged(_DGalbeToEvents_AfterBatchStatusChangedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DGalbeToEvents_SinkHelper tmpSinkHelper = new _DGalbeToEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
                // remove_AfterBatchStatusChanged compares against this field, using delegate
                // equality.
                tmpSinkHelper.m_AfterBatchStatusChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first AfterBatchStatusChanged subscription that matches handler and leaves
        /// any duplicates in place.
        /// </summary>
        public void remove_AfterBatchStatusChanged(_DGalbeToEvents_AfterBatchStatusChangedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DGalbeToEvents_SinkHelper tmpSinkHelper = ((_DGalbeToEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((tmpSinkHelper.m_AfterBatchStatusChangedDelegate != null) 
                                        && (tmpSinkHelper.m_AfterBatchStatusChangedDelegate.Equals(handler) == true))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                // Once the sole remaining helper is unadvised, the connection
                                // point is released and both fields are cleared together, so the
                                // null checks in add and remove stay consistent.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes an AfterBatchNameChanged handler; repeated adds of one handler each create
        /// their own connection.
        /// </summary>
        public void add_AfterBatchNameChanged(_DGalbeToEvents_AfterBatchNameChangedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DGalbeToEvents_SinkHelper tmpSinkHelper = new _DGalbeToEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
                // Only the AfterBatchNameChanged delegate field is assigned on this helper.
                tmpSinkHelper.m_AfterBatchNameChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Detaches one AfterBatchNameChanged subscription, searching the shared list from its
        /// first entry.
        /// </summary>
        public void remove_AfterBatchNameChanged(_DGalbeToEvents_AfterBatchNameChangedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DGalbeToEvents_SinkHelper tmpSinkHelper = ((_DGalbeToEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((tmpSinkHelper.m_AfterBatchNameChangedDelegate != null) 
                                        && (tmpSinkHelper.m_AfterBatchNameChangedDelegate.Equals(handler) == true))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // When other entries remain, the loop stops here without touching
                                // the connection point or the list reference.
                                if ((cnt > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes an AfterPageViewChange handler with a dedicated helper advised on the shared
        /// connection point.
        /// </summary>
        public void add_AfterPageViewChange(_DGalbeToEvents_AfterPageViewChangeEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DGalbeToEvents_SinkHelper tmpSinkHelper = new _DGalbeToEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
                // remove_AfterPageViewChange looks for this delegate when detaching.
                tmpSinkHelper.m_AfterPageViewChangeDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the earliest AfterPageViewChange helper whose delegate equals handler.
        /// </summary>
        public void remove_AfterPageViewChange(_DGalbeToEvents_AfterPageViewChangeEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DGalbeToEvents_SinkHelper tmpSinkHelper = ((_DGalbeToEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((tmpSinkHelper.m_AfterPageViewChangeDelegate != null) 
                                        && (tmpSinkHelper.m_AfterPageViewChangeDelegate.Equals(handler) == true))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                // This teardown is the only place, apart from construction, where
                                // the provider returns to its disconnected state.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes an OnSelChanged handler; the instance lock keeps the lazy connect and the
        /// append together.
        /// </summary>
        public void add_OnSelChanged(_DGalbeToEvents_OnSelChangedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DGalbeToEvents_SinkHelper tmpSinkHelper = new _DGalbeToEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
                // Only the OnSelChanged field is set, so this helper matches only in
                // remove_OnSelChanged.
                tmpSinkHelper.m_OnSelChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Detaches one OnSelChanged subscription, releasing the connection point when that
        /// subscription was the provider's last.
        /// </summary>
        public void remove_OnSelChanged(_DGalbeToEvents_OnSelChangedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DGalbeToEvents_SinkHelper tmpSinkHelper = ((_DGalbeToEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((tmpSinkHelper.m_OnSelChangedDelegate != null) 
                                        && (tmpSinkHelper.m_OnSelChangedDelegate.Equals(handler) == true))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // Unadvising by cookie stops the source from calling this helper.
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes an OnApply handler with its own helper, cookie and list entry.
        /// </summary>
        public void add_OnApply(_DGalbeToEvents_OnApplyEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DGalbeToEvents_SinkHelper tmpSinkHelper = new _DGalbeToEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
                // remove_OnApply matches on this delegate, using delegate equality.
                tmpSinkHelper.m_OnApplyDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first OnApply helper that matches handler; with several matches, one call
        /// removes only one.
        /// </summary>
        public void remove_OnApply(_DGalbeToEvents_OnApplyEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DGalbeToEvents_SinkHelper tmpSinkHelper = ((_DGalbeToEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((tmpSinkHelper.m_OnApplyDelegate != null) 
                                        && (tmpSinkHelper.m_OnApplyDelegate.Equals(handler) == true))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                // When the last helper has been unadvised, the connection point is
                                // released and both fields are reset, so the next add runs Init
                                // again.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Stores the event source as a connection-point container; no connection point is looked
        /// up until the first add.
        /// </summary>
        public _DGalbeToEvents_EventProvider(object container) {
            // The cast throws InvalidCastException when container does not implement
            // IConnectionPointContainer, so a wrong object fails here, at construction.
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }

        /// <summary>
        /// Runs the cleanup in Finalize directly, then suppresses finalization so the garbage
        /// collector does not run that cleanup again for this instance.
        /// </summary>
        public void Dispose() {
            // The cleanup runs here, on the caller's thread, not later on the finalizer thread.
            Finalize();
            // Without this call, the finalizer would run a second time after the cleanup above.
            System.GC.SuppressFinalize(this);
        }
        /// <summary>
        /// The cleanup that Dispose runs: under the same lock as add and remove, unadvises every
        /// listed helper by its cookie, releases the connection point and clears both fields, so a
        /// later add starts over through Init. It is a plain method, as C# refuses a call to a
        /// destructor.
        /// </summary>
        private void Finalize() {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint != null)) {
                    foreach (_DGalbeToEvents_SinkHelper tmpSinkHelper in this.m_aEventSinkHelpers) {
                        this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// The interface's events, each handed to the add_ and remove_ method of its name. C#
        /// reserves those accessor names, so the events are explicit interface members.
        /// </summary>
        event _DGalbeToEvents_OnReleaseEventHandler _DGalbeToEvents_Event.OnRelease {
            add {
                this.add_OnRelease(value);
            }
            remove {
                this.remove_OnRelease(value);
            }
        }
        event _DGalbeToEvents_BeforeBatchChangeEventHandler _DGalbeToEvents_Event.BeforeBatchChange {
            add {
                this.add_BeforeBatchChange(value);
            }
            remove {
                this.remove_BeforeBatchChange(value);
            }
        }
        event _DGalbeToEvents_AfterBatchChangeEventHandler _DGalbeToEvents_Event.AfterBatchChange {
            add {
                this.add_AfterBatchChange(value);
            }
            remove {
                this.remove_AfterBatchChange(value);
            }
        }
        event _DGalbeToEvents_OnButtonClickedEventHandler _DGalbeToEvents_Event.OnButtonClicked {
            add {
                this.add_OnButtonClicked(value);
            }
            remove {
                this.remove_OnButtonClicked(value);
            }
        }
        event _DGalbeToEvents_OnStampActivateEventHandler _DGalbeToEvents_Event.OnStampActivate {
            add {
                this.add_OnStampActivate(value);
            }
            remove {
                this.remove_OnStampActivate(value);
            }
        }
        event _DGalbeToEvents_OnRouteEventHandler _DGalbeToEvents_Event.OnRoute {
            add {
                this.add_OnRoute(value);
            }
            remove {
                this.remove_OnRoute(value);
            }
        }
        event _DGalbeToEvents_OnStampAllowedEventHandler _DGalbeToEvents_Event.OnStampAllowed {
            add {
                this.add_OnStampAllowed(value);
            }
            remove {
                this.remove_OnStampAllowed(value);
            }
        }
        event _DGalbeToEvents_OnInactiveStampDblClickedEventHandler _DGalbeToEvents_Event.OnInactiveStampDblClicked {
            add {
                this.add_OnInactiveStampDblClicked(value);
            }
            remove {
                this.remove_OnInactiveStampDblClicked(value);
            }
        }
        event _DGalbeToEvents_AfterPageChangeEventHandler _DGalbeToEvents_Event.AfterPageChange {
            add {
                this.add_AfterPageChange(value);
            }
            remove {
                this.remove_AfterPageChange(value);
            }
        }
        event _DGalbeToEvents_RequestActivatingStampEventHandler _DGalbeToEvents_Event.RequestActivatingStamp {
            add {
                this.add_RequestActivatingStamp(value);
            }
            remove {
                this.remove_RequestActivatingStamp(value);
            }
        }
        event _DGalbeToEvents_OnInactiveStampClickedEventHandler _DGalbeToEvents_Event.OnInactiveStampClicked {
            add {
                this.add_OnInactiveStampClicked(value);
            }
            remove {
                this.remove_OnInactiveStampClicked(value);
            }
        }
        event _DGalbeToEvents_AfterPageCntChangedEventHandler _DGalbeToEvents_Event.AfterPageCntChanged {
            add {
                this.add_AfterPageCntChanged(value);
            }
            remove {
                this.remove_AfterPageCntChanged(value);
            }
        }
        event _DGalbeToEvents_BeforePageMovedEventHandler _DGalbeToEvents_Event.BeforePageMoved {
            add {
                this.add_BeforePageMoved(value);
            }
            remove {
                this.remove_BeforePageMoved(value);
            }
        }
        event _DGalbeToEvents_AfterPageMovedEventHandler _DGalbeToEvents_Event.AfterPageMoved {
            add {
                this.add_AfterPageMoved(value);
            }
            remove {
                this.remove_AfterPageMoved(value);
            }
        }
        event _DGalbeToEvents_AfterBatchStatusChangedEventHandler _DGalbeToEvents_Event.AfterBatchStatusChanged {
            add {
                this.add_AfterBatchStatusChanged(value);
            }
            remove {
                this.remove_AfterBatchStatusChanged(value);
            }
        }
        event _DGalbeToEvents_AfterBatchNameChangedEventHandler _DGalbeToEvents_Event.AfterBatchNameChanged {
            add {
                this.add_AfterBatchNameChanged(value);
            }
            remove {
                this.remove_AfterBatchNameChanged(value);
            }
        }
        event _DGalbeToEvents_AfterPageViewChangeEventHandler _DGalbeToEvents_Event.AfterPageViewChange {
            add {
                this.add_AfterPageViewChange(value);
            }
            remove {
                this.remove_AfterPageViewChange(value);
            }
        }
        event _DGalbeToEvents_OnSelChangedEventHandler _DGalbeToEvents_Event.OnSelChanged {
            add {
                this.add_OnSelChanged(value);
            }
            remove {
                this.remove_OnSelChanged(value);
            }
        }
        event _DGalbeToEvents_OnApplyEventHandler _DGalbeToEvents_Event.OnApply {
            add {
                this.add_OnApply(value);
            }
            remove {
                this.remove_OnApply(value);
            }
        }
    }
}
