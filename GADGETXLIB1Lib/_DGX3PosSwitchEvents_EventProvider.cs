/*
 * Turns the COM server's connection-point events into .NET delegate calls. Each add_ method
 * subscribes one delegate by advising a new _DGX3PosSwitchEvents_SinkHelper on the server's
 * connection point. Each remove_ method unadvises the first helper that holds an equal delegate
 * for that event. The connection point is looked up through the container given to the
 * constructor, on the first add after construction or after the last removal, and it is released
 * as soon as the helper list empties. Every event shares that connection point and helper list,
 * and add, remove and cleanup all lock on the provider instance.
 */
namespace GADGETXLIB1Lib {
    using System.Runtime.InteropServices;
    using System;
    
    
    /// <summary>
    /// _DGX3PosSwitchEvents_EventProvider
    ///    implements _DGX3PosSwitchEvents_Event wrapper class
    ///    which handles event from the server object.
    /// </summary>
    internal sealed partial class _DGX3PosSwitchEvents_EventProvider : _DGX3PosSwitchEvents_Event, IDisposable {
        
        /// <summary>
        /// Set once by the constructor and kept for the provider's whole life, because Init looks
        /// up the connection point here again each time an earlier one has been released.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds one sink helper per successful add, in the order they were added, across all
        /// events. Init creates it, and it is set to null when the last helper is removed or
        /// cleanup runs.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null until the first add and again after the last removal or cleanup; the add_ methods
        /// test it to decide whether Init must run.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            // These 16 bytes form the interface ID passed to FindConnectionPoint; every sink
            // helper is later advised on the connection point found with it.
            System.Guid g = new System.Guid(new byte[] {
                        171,
                        221,
                        182,
                        170,
                        13,
                        64,
                        251,
                        66,
                        189,
                        57,
                        6,
                        113,
                        200,
                        11,
                        87,
                        206});
            // If the container rejects this interface ID, the interop call throws, both fields
            // stay unchanged, and the calling add_ method ends with the exception after releasing
            // its lock.
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
            m_ConnectionPoint = pCP;
            // A fresh list is made on every Init, so a provider whose last subscriber left starts
            // over with an empty list rather than a stale one.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// add_Click
        ///    Registers client's delegate for Click event.
        /// </summary>
        /// <param name="pDelegate">_DGX3PosSwitchEvents_ClickEventHandler to set.</param>
        /// <seealso cref="_DGX3PosSwitchEvents_ClickEventHandler"/>
        public void add_Click(_DGX3PosSwitchEvents_ClickEventHandler pDelegate) {
            // Locking on the instance keeps add, remove and cleanup from interleaving, so the
            // connection point and the list cannot be nulled while another thread is using them.
            System.Threading.Monitor.Enter(this);
            try {
                // The connection point is found lazily, so a provider with no subscribers never
                // holds one.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Each registration gets its own helper, even for a delegate that is already
                // subscribed, so adding the same delegate twice yields two advises and two
                // cookies.
                _DGX3PosSwitchEvents_SinkHelper h = new _DGX3PosSwitchEvents_SinkHelper();
                int c = 0;
                // Advise registers the helper as an event sink with the server and returns a
                // cookie for this one registration. If Advise throws, the helper is never added to
                // the list, so there is nothing to undo.
                this.m_ConnectionPoint.Advise(h, out c);
                h.m_dwCookie = c;
                // Only the Click field is set, and the other delegate fields stay null, so the
                // remove_ methods for other events skip this helper through their null checks.
                h.m_ClickDelegate = pDelegate;
                // The helper is added only after Advise succeeded, so every helper in the list has
                // a live cookie that cleanup can unadvise.
                this.m_aEventSinkHelpers.Add(h);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// remove_Click
        ///    Removes registration for Click event.
        /// </summary>
        /// <param name="pDelegate">_DGX3PosSwitchEvents_ClickEventHandler to remove.</param>
        /// <seealso cref="_DGX3PosSwitchEvents_ClickEventHandler"/>
        public void remove_Click(_DGX3PosSwitchEvents_ClickEventHandler pDelegate) {
            // The same lock as the add_ methods, so a removal never sees a half-registered helper.
            System.Threading.Monitor.Enter(this);
            try {
                // Null means nothing is subscribed, or the last subscriber already left, so the
                // call does nothing.
                if ((this.m_aEventSinkHelpers != null)) {
                    // The count is read once; the loop stops right after RemoveAt, so the
                    // shrinking list is never indexed with this stale bound.
                    int c = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < c)) {
                        for (; (i < c); i = (i + 1)) {
                            _DGX3PosSwitchEvents_SinkHelper h = ((_DGX3PosSwitchEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // Delegate Equals compares the target and the method, so a different
                            // delegate instance built from the same method on the same object
                            // still matches. Only the first match is removed; a delegate added
                            // twice needs two removals.
                            if (((h.m_ClickDelegate != null) 
                                        && h.m_ClickDelegate.Equals(pDelegate))) {
                                // The helper leaves the list before Unadvise, so cleanup will not
                                // try to unadvise this cookie again.
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                // The cookie saved by add_Click identifies exactly this
                                // registration; the other helpers stay advised.
                                this.m_ConnectionPoint.Unadvise(h.m_dwCookie);
                                // c is the count before RemoveAt, so c <= 1 means the list is now
                                // empty. With one subscriber (c = 1) everything is released; with
                                // three (c = 3) the list drops to two and the connection point is
                                // kept.
                                if ((c <= 1)) {
                                    // Releasing the connection point and nulling both fields
                                    // returns the provider to its initial state, so the next add
                                    // of any event runs Init again.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                // Stop at the first match, which both limits each call to one
                                // removal and keeps i from running past the shortened list.
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                // Exiting in finally keeps the lock from staying held when Unadvise or
                // ReleaseComObject throws.
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// add_KeyDown
        ///    Registers client's delegate for KeyDown event.
        /// </summary>
        /// <param name="pDelegate">_DGX3PosSwitchEvents_KeyDownEventHandler to set.</param>
        /// <seealso cref="_DGX3PosSwitchEvents_KeyDownEventHandler"/>
        public void add_KeyDown(_DGX3PosSwitchEvents_KeyDownEventHandler pDelegate) {
            // The KeyDown pair follows the same lock, lazy Init and one-helper-per-delegate
            // pattern as Click.
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DGX3PosSwitchEvents_SinkHelper h = new _DGX3PosSwitchEvents_SinkHelper();
                int c = 0;
                // A new cookie per registration; it is stored on the helper so remove_KeyDown or
                // cleanup can unadvise this registration alone.
                this.m_ConnectionPoint.Advise(h, out c);
                h.m_dwCookie = c;
                // Only the KeyDown slot is filled, which is what lets remove_KeyDown find this
                // helper and lets the other removers ignore it.
                h.m_KeyDownDelegate = pDelegate;
                this.m_aEventSinkHelpers.Add(h);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// remove_KeyDown
        ///    Removes registration for KeyDown event.
        /// </summary>
        /// <param name="pDelegate">_DGX3PosSwitchEvents_KeyDownEventHandler to remove.</param>
        /// <seealso cref="_DGX3PosSwitchEvents_KeyDownEventHandler"/>
        public void remove_KeyDown(_DGX3PosSwitchEvents_KeyDownEventHandler pDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int c = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < c)) {
                        for (; (i < c); i = (i + 1)) {
                            _DGX3PosSwitchEvents_SinkHelper h = ((_DGX3PosSwitchEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // Helpers made for other events have a null KeyDown field and are
                            // skipped, so one shared list serves every event without mix-ups.
                            if (((h.m_KeyDownDelegate != null) 
                                        && h.m_KeyDownDelegate.Equals(pDelegate))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(h.m_dwCookie);
                                // Because the list is shared, the connection point is released
                                // only when this removal empties it, even if no KeyDown handler
                                // remains while others do.
                                if ((c <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// add_KeyPress
        ///    Registers client's delegate for KeyPress event.
        /// </summary>
        /// <param name="pDelegate">_DGX3PosSwitchEvents_KeyPressEventHandler to set.</param>
        /// <seealso cref="_DGX3PosSwitchEvents_KeyPressEventHandler"/>
        public void add_KeyPress(_DGX3PosSwitchEvents_KeyPressEventHandler pDelegate) {
            // Same locking as the other adders, so a KeyPress add cannot race a removal that is
            // nulling the shared fields.
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DGX3PosSwitchEvents_SinkHelper h = new _DGX3PosSwitchEvents_SinkHelper();
                int c = 0;
                this.m_ConnectionPoint.Advise(h, out c);
                h.m_dwCookie = c;
                // The KeyPress slot marks which event this helper was registered for.
                h.m_KeyPressDelegate = pDelegate;
                this.m_aEventSinkHelpers.Add(h);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// remove_KeyPress
        ///    Removes registration for KeyPress event.
        /// </summary>
        /// <param name="pDelegate">_DGX3PosSwitchEvents_KeyPressEventHandler to remove.</param>
        /// <seealso cref="_DGX3PosSwitchEvents_KeyPressEventHandler"/>
        public void remove_KeyPress(_DGX3PosSwitchEvents_KeyPressEventHandler pDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int c = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < c)) {
                        for (; (i < c); i = (i + 1)) {
                            _DGX3PosSwitchEvents_SinkHelper h = ((_DGX3PosSwitchEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // Matches by delegate equality on the KeyPress field only; an equal
                            // delegate registered for another event is not touched.
                            if (((h.m_KeyPressDelegate != null) 
                                        && h.m_KeyPressDelegate.Equals(pDelegate))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(h.m_dwCookie);
                                // Example: one KeyPress handler and one Click handler give c = 2,
                                // so removing KeyPress keeps the connection point for Click.
                                if ((c <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// add_KeyUp
        ///    Registers client's delegate for KeyUp event.
        /// </summary>
        /// <param name="pDelegate">_DGX3PosSwitchEvents_KeyUpEventHandler to set.</param>
        /// <seealso cref="_DGX3PosSwitchEvents_KeyUpEventHandler"/>
        public void add_KeyUp(_DGX3PosSwitchEvents_KeyUpEventHandler pDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                // An add after the last removal lands here with both fields null, and Init
                // restores them before Advise.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DGX3PosSwitchEvents_SinkHelper h = new _DGX3PosSwitchEvents_SinkHelper();
                int c = 0;
                this.m_ConnectionPoint.Advise(h, out c);
                h.m_dwCookie = c;
                // The KeyUp slot alone is set on this helper.
                h.m_KeyUpDelegate = pDelegate;
                this.m_aEventSinkHelpers.Add(h);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// remove_KeyUp
        ///    Removes registration for KeyUp event.
        /// </summary>
        /// <param name="pDelegate">_DGX3PosSwitchEvents_KeyUpEventHandler to remove.</param>
        /// <seealso cref="_DGX3PosSwitchEvents_KeyUpEventHandler"/>
        public void remove_KeyUp(_DGX3PosSwitchEvents_KeyUpEventHandler pDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int c = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < c)) {
                        for (; (i < c); i = (i + 1)) {
                            _DGX3PosSwitchEvents_SinkHelper h = ((_DGX3PosSwitchEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // The null test comes first, so Equals is never called on a missing
                            // KeyUp delegate.
                            if (((h.m_KeyUpDelegate != null) 
                                        && h.m_KeyUpDelegate.Equals(pDelegate))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(h.m_dwCookie);
                                // Releasing happens only when this removal leaves the shared list
                                // empty.
                                if ((c <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// add_MouseDown
        ///    Registers client's delegate for MouseDown event.
        /// </summary>
        /// <param name="pDelegate">_DGX3PosSwitchEvents_MouseDownEventHandler to set.</param>
        /// <seealso cref="_DGX3PosSwitchEvents_MouseDownEventHandler"/>
        public void add_MouseDown(_DGX3PosSwitchEvents_MouseDownEventHandler pDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                // Same lazy connection lookup as the other adders.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DGX3PosSwitchEvents_SinkHelper h = new _DGX3PosSwitchEvents_SinkHelper();
                int c = 0;
                this.m_ConnectionPoint.Advise(h, out c);
                h.m_dwCookie = c;
                // Only the MouseDown field is set, so this helper is removed only through
                // remove_MouseDown or cleanup.
                h.m_MouseDownDelegate = pDelegate;
                this.m_aEventSinkHelpers.Add(h);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// remove_MouseDown
        ///    Removes registration for MouseDown event.
        /// </summary>
        /// <param name="pDelegate">_DGX3PosSwitchEvents_MouseDownEventHandler to remove.</param>
        /// <seealso cref="_DGX3PosSwitchEvents_MouseDownEventHandler"/>
        public void remove_MouseDown(_DGX3PosSwitchEvents_MouseDownEventHandler pDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int c = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < c)) {
                        for (; (i < c); i = (i + 1)) {
                            _DGX3PosSwitchEvents_SinkHelper h = ((_DGX3PosSwitchEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // Other events' helpers have a null MouseDown field and fail this
                            // test.
                            if (((h.m_MouseDownDelegate != null) 
                                        && h.m_MouseDownDelegate.Equals(pDelegate))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(h.m_dwCookie);
                                // A count of 1 before removal means this was the final helper of
                                // any event.
                                if ((c <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// add_MouseMove
        ///    Registers client's delegate for MouseMove event.
        /// </summary>
        /// <param name="pDelegate">_DGX3PosSwitchEvents_MouseMoveEventHandler to set.</param>
        /// <seealso cref="_DGX3PosSwitchEvents_MouseMoveEventHandler"/>
        public void add_MouseMove(_DGX3PosSwitchEvents_MouseMoveEventHandler pDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DGX3PosSwitchEvents_SinkHelper h = new _DGX3PosSwitchEvents_SinkHelper();
                int c = 0;
                this.m_ConnectionPoint.Advise(h, out c);
                h.m_dwCookie = c;
                // The MouseMove slot marks which remover can later find this helper.
                h.m_MouseMoveDelegate = pDelegate;
                this.m_aEventSinkHelpers.Add(h);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// remove_MouseMove
        ///    Removes registration for MouseMove event.
        /// </summary>
        /// <param name="pDelegate">_DGX3PosSwitchEvents_MouseMoveEventHandler to remove.</param>
        /// <seealso cref="_DGX3PosSwitchEvents_MouseMoveEventHandler"/>
        public void remove_MouseMove(_DGX3PosSwitchEvents_MouseMoveEventHandler pDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int c = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < c)) {
                        for (; (i < c); i = (i + 1)) {
                            _DGX3PosSwitchEvents_SinkHelper h = ((_DGX3PosSwitchEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // Only the first helper with an equal MouseMove delegate is removed
                            // per call.
                            if (((h.m_MouseMoveDelegate != null) 
                                        && h.m_MouseMoveDelegate.Equals(pDelegate))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(h.m_dwCookie);
                                // Same last-helper test; the released connection point is looked
                                // up again on the next add.
                                if ((c <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// add_MouseUp
        ///    Registers client's delegate for MouseUp event.
        /// </summary>
        /// <param name="pDelegate">_DGX3PosSwitchEvents_MouseUpEventHandler to set.</param>
        /// <seealso cref="_DGX3PosSwitchEvents_MouseUpEventHandler"/>
        public void add_MouseUp(_DGX3PosSwitchEvents_MouseUpEventHandler pDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DGX3PosSwitchEvents_SinkHelper h = new _DGX3PosSwitchEvents_SinkHelper();
                int c = 0;
                this.m_ConnectionPoint.Advise(h, out c);
                h.m_dwCookie = c;
                // Only the MouseUp slot is set on this helper.
                h.m_MouseUpDelegate = pDelegate;
                this.m_aEventSinkHelpers.Add(h);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// remove_MouseUp
        ///    Removes registration for MouseUp event.
        /// </summary>
        /// <param name="pDelegate">_DGX3PosSwitchEvents_MouseUpEventHandler to remove.</param>
        /// <seealso cref="_DGX3PosSwitchEvents_MouseUpEventHandler"/>
        public void remove_MouseUp(_DGX3PosSwitchEvents_MouseUpEventHandler pDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int c = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < c)) {
                        for (; (i < c); i = (i + 1)) {
                            _DGX3PosSwitchEvents_SinkHelper h = ((_DGX3PosSwitchEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // Helpers for other events are skipped through their null MouseUp
                            // field.
                            if (((h.m_MouseUpDelegate != null) 
                                        && h.m_MouseUpDelegate.Equals(pDelegate))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(h.m_dwCookie);
                                // The connection point is released only when the shared list
                                // becomes empty.
                                if ((c <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// add_OnChange
        ///    Registers client's delegate for OnChange event.
        /// </summary>
        /// <param name="pDelegate">_DGX3PosSwitchEvents_OnChangeEventHandler to set.</param>
        /// <seealso cref="_DGX3PosSwitchEvents_OnChangeEventHandler"/>
        public void add_OnChange(_DGX3PosSwitchEvents_OnChangeEventHandler pDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DGX3PosSwitchEvents_SinkHelper h = new _DGX3PosSwitchEvents_SinkHelper();
                int c = 0;
                this.m_ConnectionPoint.Advise(h, out c);
                h.m_dwCookie = c;
                // Only the OnChange slot is set, keeping this registration separate from the other
                // events.
                h.m_OnChangeDelegate = pDelegate;
                this.m_aEventSinkHelpers.Add(h);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// remove_OnChange
        ///    Removes registration for OnChange event.
        /// </summary>
        /// <param name="pDelegate">_DGX3PosSwitchEvents_OnChangeEventHandler to remove.</param>
        /// <seealso cref="_DGX3PosSwitchEvents_OnChangeEventHandler"/>
        public void remove_OnChange(_DGX3PosSwitchEvents_OnChangeEventHandler pDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int c = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < c)) {
                        for (; (i < c); i = (i + 1)) {
                            _DGX3PosSwitchEvents_SinkHelper h = ((_DGX3PosSwitchEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // Only the first helper with an equal OnChange delegate is removed per
                            // call.
                            if (((h.m_OnChangeDelegate != null) 
                                        && h.m_OnChangeDelegate.Equals(pDelegate))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(h.m_dwCookie);
                                // Same rule as the other removers: release only when no helper of
                                // any event remains.
                                if ((c <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Only stores the container; no connection point is looked up until the first add. The
        /// cast throws InvalidCastException when the object does not implement
        /// IConnectionPointContainer.
        /// </summary>
        public _DGX3PosSwitchEvents_EventProvider(object pointContainer) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(pointContainer));
        }
        
        /// <summary>
        /// The cleanup that Dispose runs, or the collector when Dispose was not called: every sink
        /// still advised is unadvised and the connection point is released.
        /// </summary>
        ~_DGX3PosSwitchEvents_EventProvider() {
            // Takes the same lock as add and remove, so cleanup does not run in the middle of a
            // registration.
            System.Threading.Monitor.Enter(this);
            try {
                // A null connection point means nothing is subscribed or cleanup already ran, so
                // running this again does nothing.
                if ((this.m_ConnectionPoint != null)) {
                    // Every remaining helper is unadvised by its own cookie, whatever event it was
                    // registered for.
                    foreach (_DGX3PosSwitchEvents_SinkHelper h in this.m_aEventSinkHelpers) {
                        this.m_ConnectionPoint.Unadvise(h.m_dwCookie);
                    }
                    // Releasing after the unadvise calls keeps the connection point usable for
                    // them; nulling both fields afterwards matches the state after a last removal.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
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
            // A C# destructor is the type's protected Finalize method, so this nonpublic instance
            // lookup finds the cleanup above, and Invoke runs it on this provider.
            typeof(_DGX3PosSwitchEvents_EventProvider).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // With cleanup already done, the collector is told not to run the finalizer again for
            // this object.
            System.GC.SuppressFinalize(this);
        }
    }
}
