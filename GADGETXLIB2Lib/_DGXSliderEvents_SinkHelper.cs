/*
 * Receives the slider's ten events through the _DGXSliderEvents interface and passes each one to a
 * matching public delegate field. These are two value-change notifications plus the same click,
 * key and mouse events that the LED display sink handles. Each method calls its field only when it
 * is set, so an event with no handler is ignored without error. The owner assigns the public
 * fields after construction, and the constructor starts all of them empty.
 */
using System.Runtime.InteropServices;
namespace GADGETXLIB2Lib {
    /// <summary>
    /// FHidden hides the class in type library browsers; ClassInterfaceType.None means COM reaches
    /// it only through _DGXSliderEvents, not through a generated class interface.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DGXSliderEvents_SinkHelper : _DGXSliderEvents {
        /// <summary>
        /// Starts at 0 and is never read or changed within this class; any use of it happens in
        /// whatever code holds the instance.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Like the other fields, this holds a single delegate; assigning a new one replaces the
        /// old handler unless the two are combined first.
        /// </summary>
        public _DGXSliderEvents_OnChangeEventHandler m_OnChangeDelegate;

        public _DGXSliderEvents_OnChangeFinishedEventHandler m_OnChangeFinishedDelegate;

        public _DGXSliderEvents_ClickEventHandler m_ClickDelegate;

        public _DGXSliderEvents_DblClickEventHandler m_DblClickDelegate;

        public _DGXSliderEvents_KeyDownEventHandler m_KeyDownDelegate;

        public _DGXSliderEvents_KeyPressEventHandler m_KeyPressDelegate;

        public _DGXSliderEvents_KeyUpEventHandler m_KeyUpDelegate;

        public _DGXSliderEvents_MouseDownEventHandler m_MouseDownDelegate;

        public _DGXSliderEvents_MouseMoveEventHandler m_MouseMoveDelegate;

        public _DGXSliderEvents_MouseUpEventHandler m_MouseUpDelegate;

        /// <summary>
        /// The value as a double and the int flags are passed straight through; this class neither
        /// checks nor interprets either one.
        /// </summary>
        public void OnChange(double value, int flags) {
            if (this.m_OnChangeDelegate != null) {
                this.m_OnChangeDelegate(value, flags);
                return ;
            }
        }

        /// <summary>
        /// Has its own field, separate from OnChange, so code can handle the two notifications
        /// apart; both receive the same value and flags arguments unchanged.
        /// </summary>
        public void OnChangeFinished(double value, int flags) {
            if (this.m_OnChangeFinishedDelegate != null) {
                this.m_OnChangeFinishedDelegate(value, flags);
                return ;
            }
        }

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

        public void KeyDown(ref short keyCode, short shift) {
            if (this.m_KeyDownDelegate != null) {
                this.m_KeyDownDelegate(ref keyCode, shift);
                return ;
            }
        }

        /// <summary>
        /// keyAscii is passed by ref, so a handler that changes it sends the new code back to the
        /// caller; with no handler the caller gets its original value.
        /// </summary>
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

        /// <summary>
        /// Button, shift and the x, y coordinates are forwarded exactly as received, with no unit
        /// conversion or range check.
        /// </summary>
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
    /// Internal, so only this assembly can construct an instance; the explicit resets repeat the
    /// defaults the runtime already gives these fields.
    /// </summary>
    internal _DGXSliderEvents_SinkHelper() : base() {
            this.m_dwCookie = 0;
            this.m_OnChangeDelegate = null;
            this.m_OnChangeFinishedDelegate = null;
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
