/*
 * Connects .NET delegates to the slider control's COM event source. Each handler that is added
 * gets its own sink helper object, and that helper is advised on one connection point taken from
 * the container passed to the constructor. The connection point and the helper list are created
 * lazily by Init on the first add. They are dropped together when the last helper of any event is
 * removed, so a later add looks the connection point up again. Every add, remove and cleanup step
 * holds a Monitor lock on the instance, and Dispose runs the finalizer's cleanup directly.
 */
namespace GADGETXLIB2Lib {
    internal sealed partial class _DGXSliderEvents_EventProvider : _DGXSliderEvents_Event, System.IDisposable {
        /// <summary>
        /// Set only by the constructor and kept for the object's lifetime; Init asks it for the
        /// connection point again each time the point has been dropped.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One sink helper per successful add, for all events mixed, in add order; null before the
        /// first add and after the last helper is removed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Set and cleared together with m_aEventSinkHelpers, by Init, by the last matching remove
        /// and by the cleanup; each add tests it to decide whether Init must run.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Called only from an add method, under its lock, and only while m_ConnectionPoint is
        /// null. If FindConnectionPoint throws, neither field is assigned, the exception leaves the
        /// add method, and the next add tries again.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            // The Guid built here is what FindConnectionPoint uses to pick which of the
            // container's connection points is returned.
            System.Guid IID_Event = new System.Guid(new byte[] {
                                    0xd2, 0xf7, 0x78, 0x03, 0x60, 0x1b, 0xdb, 0x4c, 0xb7, 0x6e, 0xe1, 0xc4, 0x7e, 0xc7, 0x7c, 0xd0 } /*0378F7D2-1B60-4CDB-B76E-E1C47EC77CD0*/);
            m_ConnectionPointContainer.FindConnectionPoint(ref IID_Event, out tempConnectionPoint);
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)tempConnectionPoint;
            // A fresh list every time, so no helper from before a full release is ever carried
            // over.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Every call advises a new helper with its own cookie, even for a handler already added,
        /// so adding the same handler twice leaves two helpers and takes two removes to undo.
        /// </summary>
        public void add_OnChange(_DGXSliderEvents_OnChangeEventHandler handler) {
            // The lock is the instance itself, shared with every other add and remove method and
            // with the cleanup, so list, cookies and connection point change one caller at a time.
            System.Threading.Monitor.Enter(this);
            try {
                // Taken on the first add, or on the first add after the last remove released the
                // point; otherwise the existing connection point is shared by all events.
                if (null == m_ConnectionPoint) Init();
                _DGXSliderEvents_SinkHelper sinkHelper = new _DGXSliderEvents_SinkHelper();
                int cookie;
                // Advise runs before the helper is stored, so if it throws, the list stays
                // unchanged and finally still releases the lock.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                // The cookie from Advise is the only key Unadvise takes later, so it is kept on
                // the helper, where the remove methods and the cleanup read it.
                sinkHelper.m_dwCookie = cookie;
                // Only the OnChange field of this helper is assigned, which is how the remove
                // methods tell it apart from helpers added for other events.
                sinkHelper.m_OnChangeDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Finds the first helper, in add order, whose OnChange delegate equals the handler, then
        /// drops and unadvises it; with no list or no match nothing happens. Example: helpers
        /// [Click A, OnChange B, OnChange B]; removing B matches index 1 only, count was 3, so one
        /// B helper and the connection point remain.
        /// </summary>
        public void remove_OnChange(_DGXSliderEvents_OnChangeEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // Null before any add and after the last helper went away; there is then nothing
                // to unadvise.
                if (null != m_aEventSinkHelpers) {
                    // count is read once before the loop; the loop breaks right after its single
                    // RemoveAt, so the list never shrinks under a running index.
                    int index, count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++) {
                        _DGXSliderEvents_SinkHelper sinkHelper = (_DGXSliderEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Helpers whose OnChange field is null were added for other events and are
                        // passed over; delegate Equals compares target and method, so a new
                        // delegate for the same method on the same object still matches.
                        if (null != sinkHelper.m_OnChangeDelegate && handler.Equals(sinkHelper.m_OnChangeDelegate)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // The helper has already left the list; its saved cookie tells the
                            // connection point which advise to end.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // count is the size before RemoveAt, so 1 means the list is now empty:
                            // the point is released and both fields are nulled, and the next add
                            // runs Init again.
                            if (1 == count) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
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
        /// Same path as add_OnChange, but the handler goes into the helper's OnChangeFinished
        /// field, so only remove_OnChangeFinished can find it later.
        /// </summary>
        public void add_OnChangeFinished(_DGXSliderEvents_OnChangeFinishedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if (null == m_ConnectionPoint) Init();
                _DGXSliderEvents_SinkHelper sinkHelper = new _DGXSliderEvents_SinkHelper();
                int cookie;
                // Advise may call back into the helper as soon as it returns, before the delegate
                // field below is set.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnChangeFinishedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes at most one helper per call, the earliest matching one.
        /// </summary>
        public void remove_OnChangeFinished(_DGXSliderEvents_OnChangeFinishedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if (null != m_aEventSinkHelpers) {
                    int index, count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++) {
                        _DGXSliderEvents_SinkHelper sinkHelper = (_DGXSliderEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Checks only the OnChangeFinished field; the same handler registered for
                        // another event is left alone.
                        if (null != sinkHelper.m_OnChangeFinishedDelegate && handler.Equals(sinkHelper.m_OnChangeFinishedDelegate)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // The release hangs on the last helper of any event, not of this event
                            // alone, because all events share one list and one point. Example: one
                            // OnChange and one OnChangeFinished helper; removing the latter sees
                            // count 2 and keeps the point.
                            if (1 == count) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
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
        /// Click handlers take the same route: connection point obtained if needed, new helper
        /// advised, then cookie and delegate stored before the helper joins the list.
        /// </summary>
        public void add_Click(_DGXSliderEvents_ClickEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if (null == m_ConnectionPoint) Init();
                _DGXSliderEvents_SinkHelper sinkHelper = new _DGXSliderEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ClickDelegate = handler;
                // Adding to the list last means a helper appears there only when it is fully
                // advised and carries its cookie.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Undoes one add_Click for this handler, matching on the helper's Click field.
        /// </summary>
        public void remove_Click(_DGXSliderEvents_ClickEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if (null != m_aEventSinkHelpers) {
                    int index, count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++) {
                        _DGXSliderEvents_SinkHelper sinkHelper = (_DGXSliderEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (null != sinkHelper.m_ClickDelegate && handler.Equals(sinkHelper.m_ClickDelegate)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Reached only when this helper was the sole entry across all events;
                            // the connection point's COM reference is released here.
                            if (1 == count) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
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
        /// Double-click handlers follow the add_Click pattern, with the handler stored in the
        /// DblClick field.
        /// </summary>
        public void add_DblClick(_DGXSliderEvents_DblClickEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if (null == m_ConnectionPoint) Init();
                _DGXSliderEvents_SinkHelper sinkHelper = new _DGXSliderEvents_SinkHelper();
                int cookie;
                // Each helper gets its own advise, so the source holds one cookie per helper, not
                // per event kind.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_DblClickDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches on the DblClick field; helpers for Click and the other events are skipped even
        /// when their handler is the same method.
        /// </summary>
        public void remove_DblClick(_DGXSliderEvents_DblClickEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if (null != m_aEventSinkHelpers) {
                    int index, count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++) {
                        _DGXSliderEvents_SinkHelper sinkHelper = (_DGXSliderEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (null != sinkHelper.m_DblClickDelegate && handler.Equals(sinkHelper.m_DblClickDelegate)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (1 == count) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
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
        /// KeyDown registration: a new helper per call, advised on the shared connection point, its
        /// cookie and handler kept for the matching remove.
        /// </summary>
        public void add_KeyDown(_DGXSliderEvents_KeyDownEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if (null == m_ConnectionPoint) Init();
                _DGXSliderEvents_SinkHelper sinkHelper = new _DGXSliderEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_KeyDownDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Searches the whole list, since helpers of all events are interleaved in add order, and
        /// stops at the first KeyDown match.
        /// </summary>
        public void remove_KeyDown(_DGXSliderEvents_KeyDownEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if (null != m_aEventSinkHelpers) {
                    int index, count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++) {
                        _DGXSliderEvents_SinkHelper sinkHelper = (_DGXSliderEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (null != sinkHelper.m_KeyDownDelegate && handler.Equals(sinkHelper.m_KeyDownDelegate)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Comparing with count read before RemoveAt is what makes this the
                            // now-empty case.
                            if (1 == count) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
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
        /// KeyPress registration with the same lazy Init and per-call helper.
        /// </summary>
        public void add_KeyPress(_DGXSliderEvents_KeyPressEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if (null == m_ConnectionPoint) Init();
                _DGXSliderEvents_SinkHelper sinkHelper = new _DGXSliderEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_KeyPressDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// A handler never added, or already removed, finds no match and leaves list and connection
        /// point unchanged.
        /// </summary>
        public void remove_KeyPress(_DGXSliderEvents_KeyPressEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if (null != m_aEventSinkHelpers) {
                    int index, count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++) {
                        _DGXSliderEvents_SinkHelper sinkHelper = (_DGXSliderEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (null != sinkHelper.m_KeyPressDelegate && handler.Equals(sinkHelper.m_KeyPressDelegate)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (1 == count) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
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
        /// KeyUp registration; like the others it holds the instance lock across Init, Advise and
        /// the list update.
        /// </summary>
        public void add_KeyUp(_DGXSliderEvents_KeyUpEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if (null == m_ConnectionPoint) Init();
                _DGXSliderEvents_SinkHelper sinkHelper = new _DGXSliderEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_KeyUpDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The finally below releases the lock even when Unadvise throws; by then the helper has
        /// already been removed from the list.
        /// </summary>
        public void remove_KeyUp(_DGXSliderEvents_KeyUpEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if (null != m_aEventSinkHelpers) {
                    int index, count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++) {
                        _DGXSliderEvents_SinkHelper sinkHelper = (_DGXSliderEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (null != sinkHelper.m_KeyUpDelegate && handler.Equals(sinkHelper.m_KeyUpDelegate)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (1 == count) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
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
        /// MouseDown registration; the helper carries only this delegate, so it answers to
        /// remove_MouseDown alone.
        /// </summary>
        public void add_MouseDown(_DGXSliderEvents_MouseDownEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if (null == m_ConnectionPoint) Init();
                _DGXSliderEvents_SinkHelper sinkHelper = new _DGXSliderEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MouseDownDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Walks the shared list in add order and takes the first helper whose MouseDown delegate
        /// equals the handler.
        /// </summary>
        public void remove_MouseDown(_DGXSliderEvents_MouseDownEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if (null != m_aEventSinkHelpers) {
                    int index, count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++) {
                        _DGXSliderEvents_SinkHelper sinkHelper = (_DGXSliderEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (null != sinkHelper.m_MouseDownDelegate && handler.Equals(sinkHelper.m_MouseDownDelegate)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (1 == count) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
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
        /// MouseMove registration, one advised helper per call like every other event here.
        /// </summary>
        public void add_MouseMove(_DGXSliderEvents_MouseMoveEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if (null == m_ConnectionPoint) Init();
                _DGXSliderEvents_SinkHelper sinkHelper = new _DGXSliderEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MouseMoveDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Drops one MouseMove helper; the connection point survives while helpers of any event
        /// remain.
        /// </summary>
        public void remove_MouseMove(_DGXSliderEvents_MouseMoveEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if (null != m_aEventSinkHelpers) {
                    int index, count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++) {
                        _DGXSliderEvents_SinkHelper sinkHelper = (_DGXSliderEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (null != sinkHelper.m_MouseMoveDelegate && handler.Equals(sinkHelper.m_MouseMoveDelegate)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (1 == count) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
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
        /// MouseUp registration, last of the event pairs, built the same way.
        /// </summary>
        public void add_MouseUp(_DGXSliderEvents_MouseUpEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if (null == m_ConnectionPoint) Init();
                _DGXSliderEvents_SinkHelper sinkHelper = new _DGXSliderEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MouseUpDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the earliest matching MouseUp helper; when it was the only helper left, the
        /// point is released and both fields are nulled.
        /// </summary>
        public void remove_MouseUp(_DGXSliderEvents_MouseUpEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if (null != m_aEventSinkHelpers) {
                    int index, count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++) {
                        _DGXSliderEvents_SinkHelper sinkHelper = (_DGXSliderEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (null != sinkHelper.m_MouseUpDelegate && handler.Equals(sinkHelper.m_MouseUpDelegate)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (1 == count) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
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
        /// Only stores the container; no COM call is made until the first add. An object that
        /// cannot be cast to IConnectionPointContainer throws InvalidCastException here.
        /// </summary>
        public _DGXSliderEvents_EventProvider(object container) { m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container; }

        /// <summary>
        /// The cleanup that Dispose runs, or the collector when Dispose was not called: every sink
        /// still advised is unadvised and the connection point is released.
        /// </summary>
        ~_DGXSliderEvents_EventProvider() {
            // Same lock as the add and remove methods, so the cleanup cannot interleave with them
            // on this instance.
            System.Threading.Monitor.Enter(this);
            try {
                // Null when no add succeeded, the last helper was removed, or the cleanup already
                // ran; nothing is done then, so running it twice does no harm.
                if (m_ConnectionPoint != null) {
                    // Every helper still listed, of every event kind, is unadvised with its own
                    // cookie before the point itself is released.
                    foreach (_DGXSliderEvents_SinkHelper h in m_aEventSinkHelpers) m_ConnectionPoint.Unadvise(h.m_dwCookie);
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            catch (System.Exception) {
                // A finalizer must not throw: a control already gone leaves nothing to release.
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void Dispose() {
            // Runs the finalizer body at once through reflection, since C# code cannot call
            // Finalize directly; it is looked up as a non-public instance method.
            typeof(_DGXSliderEvents_EventProvider).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // The cleanup has just run, so the collector is told not to run the finalizer again
            // for this object.
            System.GC.SuppressFinalize(this);
        }
    }
}
