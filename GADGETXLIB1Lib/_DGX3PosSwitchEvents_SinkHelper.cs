/*
 * Receives events through the _DGX3PosSwitchEvents interface and passes each one to the public
 * delegate field with the matching signature. Every interface method checks its delegate for null
 * and returns without doing anything when no handler is set, so such events are dropped silently.
 * Callers assign the delegate fields after construction. The internal constructor limits creation
 * to this assembly.
 */
namespace GADGETXLIB1Lib
{

    /// <summary>
    /// ClassInterfaceType.None stops a class interface from being generated, so COM clients see
    /// only the implemented event interface.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _DGX3PosSwitchEvents_SinkHelper : global::GADGETXLIB1Lib._DGX3PosSwitchEvents
    {
        
        public int m_dwCookie;
        
        /// <summary>
        /// Each delegate field holds the handler for one event, and null means no handler. A
        /// multicast delegate built with += invokes all of its targets in turn.
        /// </summary>
        public global::GADGETXLIB1Lib._DGX3PosSwitchEvents_ClickEventHandler m_ClickDelegate;
        
        public global::GADGETXLIB1Lib._DGX3PosSwitchEvents_KeyDownEventHandler m_KeyDownDelegate;
        
        public global::GADGETXLIB1Lib._DGX3PosSwitchEvents_KeyPressEventHandler m_KeyPressDelegate;
        
        public global::GADGETXLIB1Lib._DGX3PosSwitchEvents_KeyUpEventHandler m_KeyUpDelegate;
        
        public global::GADGETXLIB1Lib._DGX3PosSwitchEvents_MouseDownEventHandler m_MouseDownDelegate;
        
        public global::GADGETXLIB1Lib._DGX3PosSwitchEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        
        public global::GADGETXLIB1Lib._DGX3PosSwitchEvents_MouseUpEventHandler m_MouseUpDelegate;
        
        public global::GADGETXLIB1Lib._DGX3PosSwitchEvents_OnChangeEventHandler m_OnChangeDelegate;
        
        /// <summary>
        /// Sets every handler to null and the cookie to zero, so events that arrive before any
        /// field is assigned have no effect.
        /// </summary>
        internal _DGX3PosSwitchEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_ClickDelegate = null;
            this.m_KeyDownDelegate = null;
            this.m_KeyPressDelegate = null;
            this.m_KeyUpDelegate = null;
            this.m_MouseDownDelegate = null;
            this.m_MouseMoveDelegate = null;
            this.m_MouseUpDelegate = null;
            this.m_OnChangeDelegate = null;
        }
        
        public void Click()
        {
            if ((this.m_ClickDelegate != null))
            {
                this.m_ClickDelegate();
            }
        }
        
        /// <summary>
        /// keyCode is passed by ref, so a handler that assigns to it, for example setting it to 0,
        /// changes the value this method's caller sees. KeyPress and KeyUp pass their values the
        /// same way.
        /// </summary>
        public void KeyDown(ref short keyCode, short shift)
        {
            if ((this.m_KeyDownDelegate != null))
            {
                this.m_KeyDownDelegate(ref keyCode, shift);
            }
        }
        
        public void KeyPress(ref short keyAscii)
        {
            if ((this.m_KeyPressDelegate != null))
            {
                this.m_KeyPressDelegate(ref keyAscii);
            }
        }
        
        public void KeyUp(ref short keyCode, short shift)
        {
            if ((this.m_KeyUpDelegate != null))
            {
                this.m_KeyUpDelegate(ref keyCode, shift);
            }
        }
        
        /// <summary>
        /// The mouse methods pass button, shift and both coordinates through unchanged and return
        /// nothing to the caller.
        /// </summary>
        public void MouseDown(short button, short shift, int x, int y)
        {
            if ((this.m_MouseDownDelegate != null))
            {
                this.m_MouseDownDelegate(button, shift, x, y);
            }
        }
        
        public void MouseMove(short button, short shift, int x, int y)
        {
            if ((this.m_MouseMoveDelegate != null))
            {
                this.m_MouseMoveDelegate(button, shift, x, y);
            }
        }
        
        public void MouseUp(short button, short shift, int x, int y)
        {
            if ((this.m_MouseUpDelegate != null))
            {
                this.m_MouseUpDelegate(button, shift, x, y);
            }
        }
        
        /// <summary>
        /// The four boolean arguments reach the handler in the same order they arrive.
        /// </summary>
        public void OnChange(bool handOn, bool handOnChanged, bool autoOn, bool autoOnChanged)
        {
            if ((this.m_OnChangeDelegate != null))
            {
                this.m_OnChangeDelegate(handOn, handOnChanged, autoOn, autoOnChanged);
            }
        }
    }
}
