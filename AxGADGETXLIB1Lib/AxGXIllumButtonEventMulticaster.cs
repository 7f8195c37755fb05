/*
 * Relays events from a COM button control to .NET handlers. The control calls the methods of this
 * sink; each packs its arguments into a matching event-args object and calls the parent wrapper's
 * Raise method, with the parent as sender. Key callbacks take their key value by reference and
 * copy it back from the event args after handlers run, so handlers can change the value the
 * control gets back. The sink keeps no state beyond the parent reference from its constructor.
 */
namespace AxGADGETXLIB1Lib
{
    using System;
    using System.Drawing.Design;
    using System.Windows.Forms;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security.Permissions;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None stops COM from generating a class interface, so COM clients reach
    /// this object only through the event interface it implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxGXIllumButtonEventMulticaster : GADGETXLIB1Lib._DGXIllumButtonEvents
    {
        /// <summary>
        /// Every callback uses this as both the target of the Raise call and the event sender.
        /// </summary>
        private AxGXIllumButton parent;

        public AxGXIllumButtonEventMulticaster(AxGXIllumButton parent)
        {
            this.parent = parent;
        }

        public virtual void Click()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnClickEvent(parent, e);
        }

        public virtual void KeyDown(ref short keyCode, short shift)
        {
            _DGXIllumButtonEvents_KeyDownEvent e = new _DGXIllumButtonEvents_KeyDownEvent(keyCode, shift);
            parent.RaiseOnKeyDownEvent(parent, e);
            // Handlers may change e.keyCode; the copy back hands that value to the control through
            // the ref parameter, so returning it to 0 is possible from .NET.
            keyCode = e.keyCode;
        }

        public virtual void KeyPress(ref short keyAscii)
        {
            _DGXIllumButtonEvents_KeyPressEvent e = new _DGXIllumButtonEvents_KeyPressEvent(keyAscii);
            parent.RaiseOnKeyPressEvent(parent, e);
            // Same write-back as KeyDown, applied to the character code.
            keyAscii = e.keyAscii;
        }

        public virtual void KeyUp(ref short keyCode, short shift)
        {
            _DGXIllumButtonEvents_KeyUpEvent e = new _DGXIllumButtonEvents_KeyUpEvent(keyCode, shift);
            parent.RaiseOnKeyUpEvent(parent, e);
            keyCode = e.keyCode;
        }

        /// <summary>
        /// Mouse arguments go one way only; none are passed by reference, so nothing set by
        /// handlers reaches the control.
        /// </summary>
        public virtual void MouseDown(short button, short shift, int x, int y)
        {
            _DGXIllumButtonEvents_MouseDownEvent e = new _DGXIllumButtonEvents_MouseDownEvent(button, shift, x, y);
            parent.RaiseOnMouseDownEvent(parent, e);
        }

        public virtual void MouseMove(short button, short shift, int x, int y)
        {
            _DGXIllumButtonEvents_MouseMoveEvent e = new _DGXIllumButtonEvents_MouseMoveEvent(button, shift, x, y);
            parent.RaiseOnMouseMoveEvent(parent, e);
        }

        public virtual void MouseUp(short button, short shift, int x, int y)
        {
            _DGXIllumButtonEvents_MouseUpEvent e = new _DGXIllumButtonEvents_MouseUpEvent(button, shift, x, y);
            parent.RaiseOnMouseUpEvent(parent, e);
        }

        /// <summary>
        /// Arguments arrive in pairs: each state (value, button down, lamp on) is followed by a
        /// flag saying whether that state changed in this notification.
        /// </summary>
        public virtual void OnChange(bool value, bool valueChanged, bool buttonDown, bool buttonDownChanged, bool lampOn, bool lampOnChanged)
        {
            _DGXIllumButtonEvents_OnChangeEvent e = new _DGXIllumButtonEvents_OnChangeEvent(value, valueChanged, buttonDown, buttonDownChanged, lampOn, lampOnChanged);
            parent.RaiseOnOnChange(parent, e);
        }
    }
}
