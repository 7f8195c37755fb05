/*
 * Wraps an ActiveX lamp gadget as a Windows Forms control by deriving from AxHost, and forwards
 * each property and method call to the COM object that AxHost creates from the class id. AxHost
 * calls AttachInterfaces to fetch the typed COM interface into a field, which every accessor
 * checks before use. CreateSink then connects an event sink to the control's connection point, and
 * DetachSink releases it. COM events come back through the internal Raise methods, which call the
 * .NET handler lists kept by the custom event accessors. The small event classes at the end carry
 * each event's arguments as public fields.
 */
namespace AxGADGETXLIB1Lib
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    using System.Windows.Forms;
	using GADGETXLIB1Lib;
	
    /// <summary>
    /// Handler signatures for the control's keyboard and mouse events; each takes the sender and
    /// one of the argument classes at the end of the file, and is marked ComVisible so COM can see
    /// the type.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    public delegate void _DGXLightEvents_KeyDownEventHandler(object sender, _DGXLightEvents_KeyDownEvent e);

    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    public delegate void _DGXLightEvents_KeyPressEventHandler(object sender, _DGXLightEvents_KeyPressEvent e);

    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    public delegate void _DGXLightEvents_KeyUpEventHandler(object sender, _DGXLightEvents_KeyUpEvent e);

    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    public delegate void _DGXLightEvents_MouseDownEventHandler(object sender, _DGXLightEvents_MouseDownEvent e);

    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    public delegate void _DGXLightEvents_MouseMoveEventHandler(object sender, _DGXLightEvents_MouseMoveEvent e);

    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    public delegate void _DGXLightEvents_MouseUpEventHandler(object sender, _DGXLightEvents_MouseUpEvent e);

    /// <summary>
    /// DesignTimeVisible lets the Forms designer show the control, and ClsidAttribute records the
    /// same class id that the constructor passes to AxHost.
    /// </summary>
    [DesignTimeVisible(true), System.Windows.Forms.AxHost.ClsidAttribute("{a02271fa-e2df-4ef7-a37a-3f0f7201e721}")]
    public class AxGXLight : AxHost
    {
        /// <summary>
        /// Typed COM interface of the hosted control, set only by AttachInterfaces. It stays null
        /// until AxHost has created the object, or for good if the cast there throws, and every
        /// wrapper member checks it first.
        /// </summary>
        private GADGETXLIB1Lib._DGXLight ocx;
        
        /// <summary>
        /// Sink object built in CreateSink from this wrapper and handed to the connection point, so
        /// COM has an object to call when the control fires events.
        /// </summary>
        private AxGXLightEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Connection to the control's event interface; DetachSink uses it to disconnect. It stays
        /// null if CreateSink fails.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// Each handler field below holds the combined delegate list for one event; null means no
        /// subscribers, which the matching Raise method checks.
        /// </summary>
        private System.EventHandler clickEvent; 
        
        private _DGXLightEvents_KeyDownEventHandler keyDownEvent; 
        
        private _DGXLightEvents_KeyPressEventHandler keyPressEvent; 
        
        private _DGXLightEvents_KeyUpEventHandler keyUpEvent; 
        
        private _DGXLightEvents_MouseDownEventHandler mouseDownEvent; 
        
        private _DGXLightEvents_MouseMoveEventHandler mouseMoveEvent; 
        
        private _DGXLightEvents_MouseUpEventHandler mouseUpEvent;

        /// <summary>
        /// Passes the class id without braces to AxHost, which creates the ActiveX object of that
        /// class when the control's handle is made.
        /// </summary>
        public AxGXLight() : 
                base("a02271fa-e2df-4ef7-a37a-3f0f7201e721")
        {
            // Registers AboutBox as the about-box delegate, so AxHost's about-box action goes
            // through the same null check and forwarding as a direct call.
            SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
        }
        
        /// <summary>
        /// Every property below follows one pattern: if ocx is null it throws
        /// InvalidActiveXStateException naming the property and whether it was a get or a set, and
        /// otherwise it reads or writes the COM property with the same value. Hidden serialization
        /// keeps the Forms designer from writing these properties into generated code.
        /// </summary>
        [DispId(1), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual GADGETXLIB1Lib.enumLampColor OnColor
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("OnColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.OnColor;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("OnColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.OnColor = value;
            }
        }
        
        /// <summary>
        /// Same enum type as OnColor; the wrapper does no range check, so any enumLampColor value
        /// reaches the control unchanged.
        /// </summary>
        [DispId(2), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual GADGETXLIB1Lib.enumLampColor OffColor
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("OffColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.OffColor;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("OffColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.OffColor = value;
            }
        }
        
        /// <summary>
        /// Plain int forwarded both ways; zero, negative and large values are passed through, and
        /// any limit is up to the control.
        /// </summary>
        [DispId(3), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int GadgetID
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("GadgetID", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.GadgetID;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("GadgetID", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.GadgetID = value;
            }
        }
        
        /// <summary>
        /// Blink and LampOn are separate flags on the control; this wrapper sets each one alone and
        /// does not change the other.
        /// </summary>
        [DispId(4), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Blink
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Blink", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Blink;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Blink", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Blink = value;
            }
        }
        
        [DispId(5), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool LampOn
        {
            get
            {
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
        
        [DispId(6), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual GADGETXLIB1Lib.enumBlinkSpeed BlinkSpeed
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BlinkSpeed", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.BlinkSpeed;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BlinkSpeed", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.BlinkSpeed = value;
            }
        }
        
        /// <summary>
        /// Text1 to Text5 are five separate string properties forwarded as they are; null or empty
        /// strings go to the control without checks.
        /// </summary>
        [DispId(7), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string Text1
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Text1", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Text1;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Text1", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Text1 = value;
            }
        }
        
        [DispId(8), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string Text2
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Text2", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Text2;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Text2", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Text2 = value;
            }
        }
        
        [DispId(9), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string Text3
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Text3", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Text3;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Text3", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Text3 = value;
            }
        }
        
        [DispId(10), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string Text4
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Text4", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Text4;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Text4", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Text4 = value;
            }
        }
        
        [DispId(11), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string Text5
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Text5", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Text5;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Text5", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Text5 = value;
            }
        }
        
        /// <summary>
        /// Boolean forwarded as it is; the wrapper itself does not resize or redraw the host when
        /// it changes.
        /// </summary>
        [DispId(12), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Stretch
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Stretch", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Stretch;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Stretch", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Stretch = value;
            }
        }
        
        /// <summary>
        /// Named CtlFont rather than Font, so it does not hide the inherited Control.Font; the two
        /// are separate values, and only this one reaches the COM control's font.
        /// </summary>
        [DispId(13), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("stdole.StdFont")]
        public virtual System.Drawing.Font CtlFont
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlFont", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // AxHost helper turns the COM font object into a System.Drawing.Font.
                return GetFontFromIFont(ocx.Font);
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlFont", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Converts the managed font back to an OLE font and casts it to stdole.StdFont,
                // the type the COM property takes; the cast throws if the returned object is not
                // that type.
                ocx.Font = ((stdole.StdFont)(GetIFontFromFont(value)));
            }
        }
        
        /// <summary>
        /// The COM side holds the colour as an unsigned OLE colour, and the AxHost helpers convert
        /// it to and from System.Drawing.Color on each get and set.
        /// </summary>
        [DispId(14), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color TextColor
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TextColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(ocx.TextColor);
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TextColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.TextColor = GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Line count is passed through as an int with no range check here.
        /// </summary>
        [DispId(15), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int TextLines
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TextLines", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TextLines;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TextLines", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.TextLines = value;
            }
        }
        
        /// <summary>
        /// ControlType is a raw int, unlike the enum-typed colour and speed properties, so the
        /// caller must supply a value the control understands.
        /// </summary>
        [DispId(16), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ControlType
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ControlType", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ControlType;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ControlType", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ControlType = value;
            }
        }
        
        /// <summary>
        /// ControlHeight and ControlWidth are COM properties of their own and are not tied to the
        /// host control's Size or Bounds in this wrapper.
        /// </summary>
        [DispId(17), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ControlHeight
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ControlHeight", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ControlHeight;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ControlHeight", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ControlHeight = value;
            }
        }
        
        [DispId(18), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ControlWidth
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ControlWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ControlWidth;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ControlWidth", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ControlWidth = value;
            }
        }
        
        /// <summary>
        /// Named CtlEnabled so it does not hide the inherited Control.Enabled; it sets the COM
        /// control's own Enabled property, which is separate from the host window's enabled state.
        /// </summary>
        [DispId(19), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool CtlEnabled
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlEnabled", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Enabled;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlEnabled", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Enabled = value;
            }
        }
        
        /// <summary>
        /// DisabledWarning and DisabledText are forwarded as they are; any link between them and
        /// CtlEnabled is up to the control.
        /// </summary>
        [DispId(20), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool DisabledWarning
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DisabledWarning", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.DisabledWarning;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DisabledWarning", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.DisabledWarning = value;
            }
        }
        
        [DispId(21), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string DisabledText
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DisabledText", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.DisabledText;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DisabledText", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.DisabledText = value;
            }
        }
        
        /// <summary>
        /// Named ClickEvent so it does not clash with the inherited Control.Click; handlers here
        /// run only when RaiseOnClickEvent is called, not through Control.Click.
        /// </summary>
        public event System.EventHandler ClickEvent
        {
            // Synchronized locks on this instance for each add and remove, so two threads that
            // subscribe at once cannot overwrite each other's combined list.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Combine with a null list returns the new handler, so the first subscriber needs
                // no special case; adding the same handler twice makes it run twice.
                clickEvent = ((EventHandler)(System.Delegate.Combine(clickEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                // Remove drops the last matching entry and returns null once the list is empty;
                // removing a handler that was never added leaves the list unchanged.
                clickEvent = ((EventHandler)(System.Delegate.Remove(clickEvent, value)));
            }
        }
        
        /// <summary>
        /// The key and mouse events below use the same synchronized Combine and Remove pattern,
        /// each on its own field and with its own argument type.
        /// </summary>
        public event _DGXLightEvents_KeyDownEventHandler KeyDownEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                keyDownEvent = ((_DGXLightEvents_KeyDownEventHandler)(System.Delegate.Combine(keyDownEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                keyDownEvent = ((_DGXLightEvents_KeyDownEventHandler)(System.Delegate.Remove(keyDownEvent, value)));
            }
        }
        
        public event _DGXLightEvents_KeyPressEventHandler KeyPressEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                keyPressEvent = ((_DGXLightEvents_KeyPressEventHandler)(System.Delegate.Combine(keyPressEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                keyPressEvent = ((_DGXLightEvents_KeyPressEventHandler)(System.Delegate.Remove(keyPressEvent, value)));
            }
        }
        
        public event _DGXLightEvents_KeyUpEventHandler KeyUpEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                keyUpEvent = ((_DGXLightEvents_KeyUpEventHandler)(System.Delegate.Combine(keyUpEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                keyUpEvent = ((_DGXLightEvents_KeyUpEventHandler)(System.Delegate.Remove(keyUpEvent, value)));
            }
        }
        
        public event _DGXLightEvents_MouseDownEventHandler MouseDownEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                mouseDownEvent = ((_DGXLightEvents_MouseDownEventHandler)(System.Delegate.Combine(mouseDownEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                mouseDownEvent = ((_DGXLightEvents_MouseDownEventHandler)(System.Delegate.Remove(mouseDownEvent, value)));
            }
        }
        
        public event _DGXLightEvents_MouseMoveEventHandler MouseMoveEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                mouseMoveEvent = ((_DGXLightEvents_MouseMoveEventHandler)(System.Delegate.Combine(mouseMoveEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                mouseMoveEvent = ((_DGXLightEvents_MouseMoveEventHandler)(System.Delegate.Remove(mouseMoveEvent, value)));
            }
        }
        
        public event _DGXLightEvents_MouseUpEventHandler MouseUpEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                mouseUpEvent = ((_DGXLightEvents_MouseUpEventHandler)(System.Delegate.Combine(mouseUpEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                mouseUpEvent = ((_DGXLightEvents_MouseUpEventHandler)(System.Delegate.Remove(mouseUpEvent, value)));
            }
        }
        
        /// <summary>
        /// Forwards the call to the control with no arguments; it throws
        /// InvalidActiveXStateException with MethodInvoke if ocx is not yet set.
        /// </summary>
        public virtual void SetToDefaultSize()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetToDefaultSize", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetToDefaultSize();
        }
        
        /// <summary>
        /// Reached directly or through the delegate registered in the constructor; it checks ocx
        /// the same way and asks the control to show its own about box.
        /// </summary>
        public virtual void AboutBox()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AboutBox();
        }
        
        /// <summary>
        /// Overrides AxHost's hook for connecting events; it passes ocx to the cookie, so it
        /// depends on AttachInterfaces having set ocx first.
        /// </summary>
        protected override void CreateSink()
        {
            // Any failure, such as a null ocx or a control without the event interface, is
            // swallowed; the control still works but raises no events, and cookie stays null.
            try
            {
                eventMulticaster = new AxGXLightEventMulticaster(this);
                // The cookie joins the sink to the connection point for the _DGXLightEvents
                // interface, and the sink must implement that interface for the connection to be
                // made.
                cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(GADGETXLIB1Lib._DGXLightEvents));
            }
            catch (Exception)
            {
            }
        }
        
        /// <summary>
        /// Undoes CreateSink. If CreateSink failed, cookie is null and the resulting exception is
        /// caught here and discarded along with any disconnect error.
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
        /// AxHost calls this once the ActiveX object exists, to fetch its interfaces.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // GetOcx returns the underlying COM object; if the cast to _DGXLight throws, the
                // exception is discarded and ocx stays null, so later property calls throw
                // InvalidActiveXStateException.
                ocx = ((GADGETXLIB1Lib._DGXLight)(GetOcx()));
            }
            catch (Exception)
            {
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly can fire the event; with no subscribers the
        /// field is null and the call does nothing, otherwise each handler runs in the order it was
        /// added.
        /// </summary>
        internal void RaiseOnClickEvent(object sender, System.EventArgs e)
        {
            if ((clickEvent != null))
            {
                clickEvent(sender, e);
            }
        }
        
        /// <summary>
        /// The key and mouse Raise methods below work the same way, each passing its argument
        /// object to its own handler list.
        /// </summary>
        internal void RaiseOnKeyDownEvent(object sender, _DGXLightEvents_KeyDownEvent e)
        {
            if ((keyDownEvent != null))
            {
                keyDownEvent(sender, e);
            }
        }
        
        internal void RaiseOnKeyPressEvent(object sender, _DGXLightEvents_KeyPressEvent e)
        {
            if ((keyPressEvent != null))
            {
                keyPressEvent(sender, e);
            }
        }
        
        internal void RaiseOnKeyUpEvent(object sender, _DGXLightEvents_KeyUpEvent e)
        {
            if ((keyUpEvent != null))
            {
                keyUpEvent(sender, e);
            }
        }
        
        internal void RaiseOnMouseDownEvent(object sender, _DGXLightEvents_MouseDownEvent e)
        {
            if ((mouseDownEvent != null))
            {
                mouseDownEvent(sender, e);
            }
        }
        
        internal void RaiseOnMouseMoveEvent(object sender, _DGXLightEvents_MouseMoveEvent e)
        {
            if ((mouseMoveEvent != null))
            {
                mouseMoveEvent(sender, e);
            }
        }
        
        internal void RaiseOnMouseUpEvent(object sender, _DGXLightEvents_MouseUpEvent e)
        {
            if ((mouseUpEvent != null))
            {
                mouseUpEvent(sender, e);
            }
        }
    }
    
    /// <summary>
    /// Argument object for key-down; the constructor copies the key code and shift value into
    /// public fields without checks.
    /// </summary>
    public class _DGXLightEvents_KeyDownEvent
    {
        public short keyCode;
        
        public short shift;
        
        public _DGXLightEvents_KeyDownEvent(short keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }
    
    /// <summary>
    /// Holds a single key character code, stored as given.
    /// </summary>
    public class _DGXLightEvents_KeyPressEvent
    {
        public short keyAscii;
        
        public _DGXLightEvents_KeyPressEvent(short keyAscii)
        {
            this.keyAscii = keyAscii;
        }
    }
    
    /// <summary>
    /// Same shape as the key-down arguments, for key-up.
    /// </summary>
    public class _DGXLightEvents_KeyUpEvent
    {
        public short keyCode;
        
        public short shift;
        
        public _DGXLightEvents_KeyUpEvent(short keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }
    
    /// <summary>
    /// Mouse-down arguments: button and shift as shorts, and x and y as ints, all stored exactly as
    /// passed.
    /// </summary>
    public class _DGXLightEvents_MouseDownEvent
    {
        public short button;
        
        public short shift;
        
        public int x;
        
        public int y;
        
        public _DGXLightEvents_MouseDownEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    /// <summary>
    /// Same fields and constructor as the mouse-down arguments, for pointer movement.
    /// </summary>
    public class _DGXLightEvents_MouseMoveEvent
    {
        public short button;
        
        public short shift;
        
        public int x;
        
        public int y;
        
        public _DGXLightEvents_MouseMoveEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    /// <summary>
    /// Same fields and constructor as the mouse-down arguments, for button release.
    /// </summary>
    public class _DGXLightEvents_MouseUpEvent
    {
        public short button;
        
        public short shift;
        
        public int x;
        
        public int y;
        
        public _DGXLightEvents_MouseUpEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
}
