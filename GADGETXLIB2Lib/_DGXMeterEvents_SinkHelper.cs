/*
 * Receives the meter control's COM events and forwards each one to a plain delegate field, one
 * field per event of the interface. Whoever connects the sink fills in the fields it wants. An
 * event whose field is still null is dropped without effect.
 */
using System.Runtime.InteropServices;
namespace GADGETXLIB2Lib {
    /// <summary>
    /// Sink for the meter's _DGXMeterEvents interface, built like the slider sink but with one
    /// value-change event.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DGXMeterEvents_SinkHelper : _DGXMeterEvents {
        /// <summary>
        /// Set to 0 by the constructor and not read anywhere in this class.
        /// </summary>
        public int m_dwCookie;

        public _DGXMeterEvents_OnChangeEventHandler m_OnChangeDelegate;

        public _DGXMeterEvents_ClickEventHandler m_ClickDelegate;

        public _DGXMeterEvents_DblClickEventHandler m_DblClickDelegate;

        public _DGXMeterEvents_KeyDownEventHandler m_KeyDownDelegate;

        public _DGXMeterEvents_KeyPressEventHandler m_KeyPressDelegate;

        public _DGXMeterEvents_KeyUpEventHandler m_KeyUpDelegate;

        public _DGXMeterEvents_MouseDownEventHandler m_MouseDownDelegate;

        public _DGXMeterEvents_MouseMoveEventHandler m_MouseMoveDelegate;

        public _DGXMeterEvents_MouseUpEventHandler m_MouseUpDelegate;

        /// <summary>
        /// value and integerValue go to the delegate as they arrive. With no delegate, the call
        /// does nothing and returns normally, so the control sees no failure.
        /// </summary>
        public void OnChange(double value, int integerValue) {
            if (this.m_OnChangeDelegate != null) {
                this.m_OnChangeDelegate(value, integerValue);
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

        /// <summary>
        /// keyCode is passed by ref into the delegate, so a value the delegate assigns flows
        /// straight back to the control through this method's own ref parameter.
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

        /// <summary>
        /// The mouse methods forward their four arguments by value; nothing is written back.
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
    /// Internal, so only code in this assembly can create the sink. Every delegate field starts
    /// null, so each event method is a no-op until its field is assigned.
    /// </summary>
    internal _DGXMeterEvents_SinkHelper() : base() {
            this.m_dwCookie = 0;
            this.m_OnChangeDelegate = null;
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
