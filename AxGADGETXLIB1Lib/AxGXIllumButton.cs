/*
 * Hosts the illuminated button ActiveX control in Windows Forms and exposes its state and events
 * as .NET members. AxHost calls AttachInterfaces to cast the created control to its dispatch
 * interface, and CreateSink to connect an AxGXIllumButtonEventMulticaster to the control's event
 * connection point. DetachSink disconnects it again. The internal Raise methods are the entry
 * points that fire each .NET event. The classes after the wrapper are the mutable argument objects
 * those events carry.
 */
namespace AxGADGETXLIB1Lib
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;

    public delegate void _DGXIllumButtonEvents_KeyDownEventHandler(object sender, _DGXIllumButtonEvents_KeyDownEvent e);

    public delegate void _DGXIllumButtonEvents_KeyPressEventHandler(object sender, _DGXIllumButtonEvents_KeyPressEvent e);

    public delegate void _DGXIllumButtonEvents_KeyUpEventHandler(object sender, _DGXIllumButtonEvents_KeyUpEvent e);

    public delegate void _DGXIllumButtonEvents_MouseDownEventHandler(object sender, _DGXIllumButtonEvents_MouseDownEvent e);

    public delegate void _DGXIllumButtonEvents_MouseMoveEventHandler(object sender, _DGXIllumButtonEvents_MouseMoveEvent e);

    public delegate void _DGXIllumButtonEvents_MouseUpEventHandler(object sender, _DGXIllumButtonEvents_MouseUpEvent e);

    public delegate void _DGXIllumButtonEvents_OnChangeEventHandler(object sender, _DGXIllumButtonEvents_OnChangeEvent e);

    /// <summary>
    /// Wraps the illuminated button the way AxGXLight wraps the light: every member goes through
    /// ocx, which is null until AttachInterfaces succeeds.
    /// </summary>
    [DesignTimeVisible(true), DefaultEvent("OnChange"), AxHost.Clsid("{b11b854e-4196-4212-a624-3b75a91eef30}")]
    public class AxGXIllumButton : AxHost
    {
        private GADGETXLIB1Lib._DGXIllumButton ocx;

        /// <summary>
        /// Holds the sink passed to the connection point; each CreateSink call replaces it with a
        /// new one.
        /// </summary>
        private AxGXIllumButtonEventMulticaster eventMulticaster;

        /// <summary>
        /// The connection to the control's event interface; DetachSink disconnects through it.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        public event System.EventHandler ClickEvent;

        public event _DGXIllumButtonEvents_KeyDownEventHandler KeyDownEvent;

        public event _DGXIllumButtonEvents_KeyPressEventHandler KeyPressEvent;

        public event _DGXIllumButtonEvents_KeyUpEventHandler KeyUpEvent;

        public event _DGXIllumButtonEvents_MouseDownEventHandler MouseDownEvent;

        public event _DGXIllumButtonEvents_MouseMoveEventHandler MouseMoveEvent;

        public event _DGXIllumButtonEvents_MouseUpEventHandler MouseUpEvent;

        public event _DGXIllumButtonEvents_OnChangeEventHandler OnChange;

        /// <summary>
        /// The string passed to AxHost is the same CLSID as in the class attribute; it names the
        /// COM class that AxHost instantiates.
        /// </summary>
        public AxGXIllumButton() :
                base("b11b854e-4196-4212-a624-3b75a91eef30")
        {
            // Registers AboutBox with AxHost so the host can offer the control's About box.
            SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
        }

        /// <summary>
        /// DispId 19 is the property's dispatch id. Hidden keeps the designer from writing LampOn
        /// into generated form code, so form code does not set it at load.
        /// </summary>
        [DispId(19), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool LampOn
        {
            get
            {
                // Without an attached interface, the get fails with an AxHost exception naming the
                // property and PropertyGet, not with a NullReferenceException.
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("LampOn", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.LampOn;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("LampOn", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.LampOn = value;
            }
        }

        /// <summary>
        /// The wrapper does no sizing of its own; it only forwards the call to the control.
        /// </summary>
        public virtual void SetToDefaultSize()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetToDefaultSize", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetToDefaultSize();
        }

        public virtual void AboutBox()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AboutBox();
        }

        /// <summary>
        /// Builds the multicaster over this wrapper and connects it to the control's
        /// _DGXIllumButtonEvents connection point. Any exception is swallowed. If the connection
        /// fails, the control still runs but no .NET event is raised from it, and cookie keeps its
        /// earlier value.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                eventMulticaster = new AxGXIllumButtonEventMulticaster(this);
                cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(GADGETXLIB1Lib._DGXIllumButtonEvents));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Disconnects the sink. Any failure, including a NullReferenceException from a cookie that
        /// CreateSink never set, is caught and ignored, so teardown of the host goes on.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// If the cast of GetOcx() to _DGXIllumButton fails, the exception is swallowed and ocx
        /// stays null. Later members then throw InvalidActiveXStateException rather than the cast
        /// error.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                ocx = ((GADGETXLIB1Lib._DGXIllumButton)(GetOcx()));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Each Raise method checks for subscribers first: an event with no handlers is null and
        /// invoking it would throw, so with none attached the call does nothing.
        /// </summary>
        internal void RaiseOnClickEvent(object sender, System.EventArgs e)
        {
            if ((ClickEvent != null))
            {
                ClickEvent(sender, e);
            }
        }

        /// <summary>
        /// The same e is passed to every handler in subscription order, so a later handler sees any
        /// keyCode change made by an earlier one.
        /// </summary>
        internal void RaiseOnKeyDownEvent(object sender, _DGXIllumButtonEvents_KeyDownEvent e)
        {
            if ((KeyDownEvent != null))
            {
                KeyDownEvent(sender, e);
            }
        }

        internal void RaiseOnKeyPressEvent(object sender, _DGXIllumButtonEvents_KeyPressEvent e)
        {
            if ((KeyPressEvent != null))
            {
                KeyPressEvent(sender, e);
            }
        }

        internal void RaiseOnKeyUpEvent(object sender, _DGXIllumButtonEvents_KeyUpEvent e)
        {
            if ((KeyUpEvent != null))
            {
                KeyUpEvent(sender, e);
            }
        }

        internal void RaiseOnMouseDownEvent(object sender, _DGXIllumButtonEvents_MouseDownEvent e)
        {
            if ((MouseDownEvent != null))
            {
                MouseDownEvent(sender, e);
            }
        }

        internal void RaiseOnMouseMoveEvent(object sender, _DGXIllumButtonEvents_MouseMoveEvent e)
        {
            if ((MouseMoveEvent != null))
            {
                MouseMoveEvent(sender, e);
            }
        }

        internal void RaiseOnMouseUpEvent(object sender, _DGXIllumButtonEvents_MouseUpEvent e)
        {
            if ((MouseUpEvent != null))
            {
                MouseUpEvent(sender, e);
            }
        }

        internal void RaiseOnOnChange(object sender, _DGXIllumButtonEvents_OnChangeEvent e)
        {
            if ((OnChange != null))
            {
                OnChange(sender, e);
            }
        }
    }

    /// <summary>
    /// Mutable argument object: keyCode and shift are public fields that a handler can read or
    /// overwrite in place.
    /// </summary>
    public class _DGXIllumButtonEvents_KeyDownEvent
    {
        public short keyCode;

        public short shift;

        public _DGXIllumButtonEvents_KeyDownEvent(short keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }

    public class _DGXIllumButtonEvents_KeyPressEvent
    {
        public short keyAscii;

        public _DGXIllumButtonEvents_KeyPressEvent(short keyAscii)
        {
            this.keyAscii = keyAscii;
        }
    }

    public class _DGXIllumButtonEvents_KeyUpEvent
    {
        public short keyCode;

        public short shift;

        public _DGXIllumButtonEvents_KeyUpEvent(short keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }

    /// <summary>
    /// Carries button, shift and x, y exactly as given to the constructor; no unit or coordinate
    /// conversion happens here.
    /// </summary>
    public class _DGXIllumButtonEvents_MouseDownEvent
    {
        public short button;

        public short shift;

        public int x;

        public int y;

        public _DGXIllumButtonEvents_MouseDownEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class _DGXIllumButtonEvents_MouseMoveEvent
    {
        public short button;

        public short shift;

        public int x;

        public int y;

        public _DGXIllumButtonEvents_MouseMoveEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class _DGXIllumButtonEvents_MouseUpEvent
    {
        public short button;

        public short shift;

        public int x;

        public int y;

        public _DGXIllumButtonEvents_MouseUpEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Holds value, buttonDown and lampOn, each paired with its own Changed flag; all six are taken
    /// unchanged from the constructor in that order.
    /// </summary>
    public class _DGXIllumButtonEvents_OnChangeEvent
    {
        public bool value;

        public bool valueChanged;

        public bool buttonDown;

        public bool buttonDownChanged;

        public bool lampOn;

        public bool lampOnChanged;

        public _DGXIllumButtonEvents_OnChangeEvent(bool value, bool valueChanged, bool buttonDown, bool buttonDownChanged, bool lampOn, bool lampOnChanged)
        {
            this.value = value;
            this.valueChanged = valueChanged;
            this.buttonDown = buttonDown;
            this.buttonDownChanged = buttonDownChanged;
            this.lampOn = lampOn;
            this.lampOnChanged = lampOnChanged;
        }
    }
}
