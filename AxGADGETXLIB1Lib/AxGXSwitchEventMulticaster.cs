/*
 * Turns the switch control's COM event calls into .NET events of AxGXSwitch. Each method builds
 * the wrapper's event argument object from the COM arguments. It passes that object, with parent
 * as sender, to parent's matching internal Raise method.
 */
namespace AxGADGETXLIB1Lib
{
    using System;
    using System.Drawing.Design;
    using System.Windows.Forms;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security.Permissions;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None)]
    public class AxGXSwitchEventMulticaster : GADGETXLIB1Lib._DGXSwitchEvents
    {
        private AxGXSwitch parent;

        public AxGXSwitchEventMulticaster(AxGXSwitch parent)
        {
            this.parent = parent;
        }

        public virtual void Click()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnClickEvent(parent, e);
        }

        /// <summary>
        /// The key methods copy e.keyCode or e.keyAscii back into their ref parameter after the
        /// handlers run, so a handler can replace the key the control goes on with.
        /// </summary>
        public virtual void KeyDown(ref short keyCode, short shift)
        {
            _DGXSwitchEvents_KeyDownEvent e = new _DGXSwitchEvents_KeyDownEvent(keyCode, shift);
            parent.RaiseOnKeyDownEvent(parent, e);
            keyCode = e.keyCode;
        }

        public virtual void KeyPress(ref short keyAscii)
        {
            _DGXSwitchEvents_KeyPressEvent e = new _DGXSwitchEvents_KeyPressEvent(keyAscii);
            parent.RaiseOnKeyPressEvent(parent, e);
            keyAscii = e.keyAscii;
        }

        public virtual void KeyUp(ref short keyCode, short shift)
        {
            _DGXSwitchEvents_KeyUpEvent e = new _DGXSwitchEvents_KeyUpEvent(keyCode, shift);
            parent.RaiseOnKeyUpEvent(parent, e);
            keyCode = e.keyCode;
        }

        /// <summary>
        /// Mouse button, shift and position are passed by value; nothing is returned to the
        /// control.
        /// </summary>
        public virtual void MouseDown(short button, short shift, int x, int y)
        {
            _DGXSwitchEvents_MouseDownEvent e = new _DGXSwitchEvents_MouseDownEvent(button, shift, x, y);
            parent.RaiseOnMouseDownEvent(parent, e);
        }

        public virtual void MouseMove(short button, short shift, int x, int y)
        {
            _DGXSwitchEvents_MouseMoveEvent e = new _DGXSwitchEvents_MouseMoveEvent(button, shift, x, y);
            parent.RaiseOnMouseMoveEvent(parent, e);
        }

        public virtual void MouseUp(short button, short shift, int x, int y)
        {
            _DGXSwitchEvents_MouseUpEvent e = new _DGXSwitchEvents_MouseUpEvent(button, shift, x, y);
            parent.RaiseOnMouseUpEvent(parent, e);
        }

        /// <summary>
        /// The switch reports a single flag, which goes unchanged into the event object and on to
        /// handlers through RaiseOnOnChange.
        /// </summary>
        public virtual void OnChange(bool switchOn)
        {
            _DGXSwitchEvents_OnChangeEvent e = new _DGXSwitchEvents_OnChangeEvent(switchOn);
            parent.RaiseOnOnChange(parent, e);
        }
    }
}
