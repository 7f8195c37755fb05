/*
 * Bridges the button control's COM events to the AxGXButton wrapper. The control calls the methods
 * of its event interface on this sink. Each method builds the wrapper's own event argument object
 * and hands it to the matching internal Raise method of parent. .NET handlers therefore run inside
 * the COM callback itself.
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
    public class AxGXButtonEventMulticaster : GADGETXLIB1Lib._DGXButtonEvents
    {
        /// <summary>
        /// The wrapper whose events are raised; every call passes it both as the target and as the
        /// sender.
        /// </summary>
        private AxGXButton parent;

        public AxGXButtonEventMulticaster(AxGXButton parent)
        {
            this.parent = parent;
        }

        public virtual void Click()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnClickEvent(parent, e);
        }

        /// <summary>
        /// keyCode is ref: a handler may change e.keyCode, and that value is written back to the
        /// control once all handlers have run. For example, a handler that sets it to 0 makes the
        /// control receive 0. shift is only passed in.
        /// </summary>
        public virtual void KeyDown(ref short keyCode, short shift)
        {
            _DGXButtonEvents_KeyDownEvent e = new _DGXButtonEvents_KeyDownEvent(keyCode, shift);
            parent.RaiseOnKeyDownEvent(parent, e);
            keyCode = e.keyCode;
        }

        public virtual void KeyPress(ref short keyAscii)
        {
            _DGXButtonEvents_KeyPressEvent e = new _DGXButtonEvents_KeyPressEvent(keyAscii);
            parent.RaiseOnKeyPressEvent(parent, e);
            keyAscii = e.keyAscii;
        }

        public virtual void KeyUp(ref short keyCode, short shift)
        {
            _DGXButtonEvents_KeyUpEvent e = new _DGXButtonEvents_KeyUpEvent(keyCode, shift);
            parent.RaiseOnKeyUpEvent(parent, e);
            keyCode = e.keyCode;
        }

        /// <summary>
        /// Mouse arguments are passed by value, so any change a handler makes to e is not returned
        /// to the control.
        /// </summary>
        public virtual void MouseDown(short button, short shift, int x, int y)
        {
            _DGXButtonEvents_MouseDownEvent e = new _DGXButtonEvents_MouseDownEvent(button, shift, x, y);
            parent.RaiseOnMouseDownEvent(parent, e);
        }

        public virtual void MouseMove(short button, short shift, int x, int y)
        {
            _DGXButtonEvents_MouseMoveEvent e = new _DGXButtonEvents_MouseMoveEvent(button, shift, x, y);
            parent.RaiseOnMouseMoveEvent(parent, e);
        }

        public virtual void MouseUp(short button, short shift, int x, int y)
        {
            _DGXButtonEvents_MouseUpEvent e = new _DGXButtonEvents_MouseUpEvent(button, shift, x, y);
            parent.RaiseOnMouseUpEvent(parent, e);
        }

        public virtual void OnChange(bool value, bool valueChanged, bool buttonDown, bool buttonDownChanged)
        {
            _DGXButtonEvents_OnChangeEvent e = new _DGXButtonEvents_OnChangeEvent(value, valueChanged, buttonDown, buttonDownChanged);
            parent.RaiseOnOnChange(parent, e);
        }

        public virtual void DblClick()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnDblClick(parent, e);
        }
    }
}
