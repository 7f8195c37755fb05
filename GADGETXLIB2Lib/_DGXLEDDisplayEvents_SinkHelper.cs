/*
 * Receives the LED display's eight input events through the _DGXLEDDisplayEvents interface and
 * passes each one to a matching public delegate field. Each method checks its own field and calls
 * it only if it is set. When the field is null the event is dropped quietly, with no error. The
 * fields are public, so the code that holds an instance assigns them, and the constructor starts
 * every field empty.
 */
using System.Runtime.InteropServices;
namespace GADGETXLIB2Lib {
    /// <summary>
    /// ClassInterfaceType.None stops COM interop from generating a class interface, so COM sees the
    /// class only through the interfaces it implements; FHidden marks the class as hidden in type
    /// library browsers.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _DGXLEDDisplayEvents_SinkHelper : _DGXLEDDisplayEvents {
        /// <summary>
        /// Set to 0 by the constructor and never read or changed inside this class.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Each event has one delegate field, so a plain assignment replaces any earlier handler;
        /// to run several handlers, assign a combined multicast delegate.
        /// </summary>
        public _DGXLEDDisplayEvents_ClickEventHandler m_ClickDelegate;

        public _DGXLEDDisplayEvents_DblClickEventHandler m_DblClickDelegate;

        public _DGXLEDDisplayEvents_KeyDownEventHandler m_KeyDownDelegate;

        public _DGXLEDDisplayEvents_KeyPressEventHandler m_KeyPressDelegate;

        public _DGXLEDDisplayEvents_KeyUpEventHandler m_KeyUpDelegate;

        public _DGXLEDDisplayEvents_MouseDownEventHandler m_MouseDownDelegate;

        public _DGXLEDDisplayEvents_MouseMoveEventHandler m_MouseMoveDelegate;

        public _DGXLEDDisplayEvents_MouseUpEventHandler m_MouseUpDelegate;

        public void Click() {
            if (this.m_ClickDelegate != null) {
                this.m_ClickDelegate();
                return ;
            }
        }

        public void DblClick() {
            if (this.m_DblClickDelegate != null) {
                this.m_DblClickDelegate();
                return ;
            }
        }

        /// <summary>
        /// keyCode is passed by ref, so a handler can change it and the caller sees the new value;
        /// with no handler it comes back unchanged.
        /// </summary>
        public void KeyDown(ref short keyCode, short shift) {
            if (this.m_KeyDownDelegate != null) {
                this.m_KeyDownDelegate(ref keyCode, shift);
                return ;
            }
        }

        public void KeyPress(ref short keyAscii) {
            if (this.m_KeyPressDelegate != null) {
                this.m_KeyPressDelegate(ref keyAscii);
                return ;
            }
        }

        public void KeyUp(ref short keyCode, short shift) {
            if (this.m_KeyUpDelegate != null) {
                this.m_KeyUpDelegate(ref keyCode, shift);
                return ;
            }
        }

        public void MouseDown(short button, short shift, int x, int y) {
            if (this.m_MouseDownDelegate != null) {
                this.m_MouseDownDelegate(button, shift, x, y);
                return ;
            }
        }

        public void MouseMove(short button, short shift, int x, int y) {
            if (this.m_MouseMoveDelegate != null) {
                this.m_MouseMoveDelegate(button, shift, x, y);
                return ;
            }
        }

        public void MouseUp(short button, short shift, int x, int y) {
            if (this.m_MouseUpDelegate != null) {
                this.m_MouseUpDelegate(button, shift, x, y);
                return ;
            }
        }

    /// <summary>
    /// Internal, so only code in this assembly can create an instance; the explicit nulls and zero
    /// match the defaults the runtime already gives these fields.
    /// </summary>
    internal _DGXLEDDisplayEvents_SinkHelper() : base() {
            this.m_dwCookie = 0;
            this.m_ClickDelegate = null;
            this.m_DblClickDelegate = null;
            this.m_KeyDownDelegate = null;
            this.m_KeyPressDelegate = null;
            this.m_KeyUpDelegate = null;
            this.m_MouseDownDelegate = null;
            this.m_MouseMoveDelegate = null;
            this.m_MouseUpDelegate = null;
        }
    }
}
