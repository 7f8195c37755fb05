/*
 * Wraps an ActiveX two-position switch control in a Windows Forms AxHost so it can be placed on a
 * form and driven from managed code. AxHost creates the COM control from the class ID and then
 * calls AttachInterfaces, which casts the control to the _DGXSwitch interface and stores it in
 * ocx. AxHost then calls CreateSink, which connects a sink for _DGXSwitchEvents. Every property
 * and public method forwards to ocx and throws InvalidActiveXStateException while ocx is null, so
 * none of them can be used before the control is attached. Subscribers receive events through the
 * internal Raise methods, which pass along the small argument classes defined after the wrapper.
 */
namespace AxGADGETXLIB1Lib
{
    using System;
    using System.Diagnostics;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.ComponentModel;
    using System.Windows.Forms;


    /// <summary>
    ///  Represents a switch gadget with 2 positions
    /// </summary>
    [System.ComponentModel.DesignTimeVisibleAttribute(true)]
    [System.ComponentModel.DefaultEvent("OnChange")]
    [System.Windows.Forms.AxHost.ClsidAttribute("{2a43692d-2b7c-4fd1-b13a-34a3cfd8714a}")]
    public class AxGXSwitch : AxHost
    {
        /// <summary>
        /// Typed reference to the live COM control. It is null until AttachInterfaces succeeds and
        /// stays null if the cast there fails, in which case every property and public method below
        /// throws.
        /// </summary>
        private GADGETXLIB1Lib._DGXSwitch ocx;

        /// <summary>
        /// Sink object passed to the connection point in CreateSink. It is built with a reference
        /// to this wrapper.
        /// </summary>
        private AxGXSwitchEventMulticaster eventMulticaster;

        /// <summary>
        /// Link to the control's _DGXSwitchEvents source, created in CreateSink and released in
        /// DetachSink. It stays null if creating it threw.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        ///  Event emitted when user has clicked on the GadgetXSwitch Gadget
        /// </summary>
        public event System.EventHandler ClickEvent;

        /// <summary>
        ///  occurs when user has pressed a key while GadgetXSwitch has focus
        /// </summary>
        public event _DGXSwitchEvents_KeyDownEventHandler KeyDownEvent;

        /// <summary>
        ///  occurs when user has typed a  key while GadgetXSwitch has focus
        /// </summary>
        public event _DGXSwitchEvents_KeyPressEventHandler KeyPressEvent;

        /// <summary>
        ///  occurs when user releases a key while GadgetXSwitch has focus
        /// </summary>
        public event _DGXSwitchEvents_KeyUpEventHandler KeyUpEvent;

        /// <summary>
        ///  occurs when user presses the mouse button while GadgetXSwitch has focus
        /// </summary>
        public event _DGXSwitchEvents_MouseDownEventHandler MouseDownEvent;

        /// <summary>
        ///  occurs when user moves the mouse while GadgetXSwitch has focus
        /// </summary>
        public event _DGXSwitchEvents_MouseMoveEventHandler MouseMoveEvent;

        /// <summary>
        ///  occurs when user releases the mouse button while GadgetXSwitch has focus
        /// </summary>
        public event _DGXSwitchEvents_MouseUpEventHandler MouseUpEvent;

        /// <summary>
        ///  Event emitted when value of the switch has changed
        /// </summary>
        public event _DGXSwitchEvents_OnChangeEventHandler OnChange;

        /// <summary>
        /// Hands the class ID to AxHost, which uses it to create the ActiveX control. It is the
        /// same value as the ClsidAttribute on the class.
        /// </summary>
        public AxGXSwitch() : 
                base("2a43692d-2b7c-4fd1-b13a-34a3cfd8714a")
        {
            // Registers AboutBox with AxHost, so the host's About action reaches the control's own
            // about box through the wrapper method further down.
            SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
        }

        /// <summary>
        ///  Unique ID of the gadget
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual int GadgetID
        {
            get
            {
                // Guards against use before the COM control is attached, or after attaching
                // failed. The exception names the property and whether the failed access was a get
                // or a set, and every member below follows the same pattern.
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GadgetID", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Returns whatever the control holds. The wrapper does no conversion or caching,
                // so each read is a separate call into the control.
                return this.ocx.GadgetID;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GadgetID", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Writes straight through to the control; the wrapper adds no range check and
                // raises no notification of its own.
                this.ocx.GadgetID = value;
            }
        }

        /// <summary>
        ///  status of the Switch control (true= on, false= off)
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual bool SwitchOn
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SwitchOn", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Reads the current position from the control on each access: true is on, false is
                // off.
                return this.ocx.SwitchOn;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SwitchOn", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SwitchOn = value;
            }
        }

        /// <summary>
        ///  Font of the displayed text
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.ComAliasName("stdole.StdFont")]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual System.Drawing.Font CtlFont
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtlFont", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Named CtlFont because AxHost already has a Font property; this one reads the
                // control's own Font. The control holds an OLE font, which AxHost converts to a
                // System.Drawing.Font on every read.
                return AxHost.GetFontFromIFont(this.ocx.Font);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtlFont", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Converts the managed font back to an OLE font and casts it to stdole.StdFont,
                // the type the control's Font property takes.
                this.ocx.Font = ((stdole.StdFont)(AxHost.GetIFontFromFont(value)));
            }
        }

        /// <summary>
        ///  First part of the text to display
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual string Text1
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Text1", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Text1, Text2, Text3 and Text4 are separate string slots on the control, and the
                // wrapper passes each one unchanged.
                return this.ocx.Text1;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Text1", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Text1 = value;
            }
        }

        /// <summary>
        ///  Second part of the text to display
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual string Text2
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Text2", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Text2;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Text2", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Text2 = value;
            }
        }

        /// <summary>
        ///  Third part of the text to display
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual string Text3
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Text3", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Text3;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Text3", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Text3 = value;
            }
        }

        /// <summary>
        ///  Number of text lines to display
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual int TextLines
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TextLines", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // A plain int passed through as-is; the wrapper applies no limit tying it to the
                // number of text slots.
                return this.ocx.TextLines;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TextLines", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TextLines = value;
            }
        }

        /// <summary>
        ///  Color of displayed text
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.InteropServices.ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color TextColor
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TextColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The control holds colors as an unsigned OLE color, as the ComAliasName above
                // shows. GetColorFromOleColor unpacks it with red in the low byte, so 0x000000FF
                // reads back as R=255, G=0, B=0.
                return ((System.Drawing.Color)(AxHost.GetColorFromOleColor(this.ocx.TextColor)));
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TextColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Packs the Color into an OLE color, which has no alpha channel. A
                // half-transparent color is therefore stored as opaque and reads back with alpha
                // 255.
                this.ocx.TextColor = AxHost.GetOleColorFromColor(value);
            }
        }

        /// <summary>
        ///  Style of Gadget
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual int Style
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Style", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Style is a bare int with no enum attached, unlike SwitchAction, so the wrapper
                // passes any value through to the control.
                return this.ocx.Style;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Style", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Style = value;
            }
        }

        /// <summary>
        ///  Indicates if control should stretch to available space
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual bool Stretch
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Stretch", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // A bool passed straight through; the wrapper itself does not resize the host
                // window when it changes.
                return this.ocx.Stretch;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Stretch", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Stretch = value;
            }
        }

        /// <summary>
        ///  Specifies the type of Switch
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual int ControlType
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ControlType", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ControlType;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ControlType", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Like Style, the switch type is a bare int that is forwarded without any check.
                this.ocx.ControlType = value;
            }
        }

        /// <summary>
        ///  Width of the gadget
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public virtual int ControlWidth
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ControlWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ControlWidth;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ControlWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // ControlWidth and ControlHeight are the control's own size properties, separate
                // from the Width and Height the host window inherits. Nothing in this wrapper
                // keeps the two pairs in step.
                this.ocx.ControlWidth = value;
            }
        }

        /// <summary>
        ///  Height of the gadget
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public virtual int ControlHeight
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ControlHeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ControlHeight;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ControlHeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ControlHeight = value;
            }
        }

        /// <summary>
        /// Typed with enumSwitchAction from the interop library, so callers pass that enum rather
        /// than a bare int as they do for Style.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public virtual GADGETXLIB1Lib.enumSwitchAction SwitchAction
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SwitchAction", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SwitchAction;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SwitchAction", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SwitchAction = value;
            }
        }

        /// <summary>
        /// Dispatch ID 15 comes after SwitchAction, so the four text slots are not numbered
        /// consecutively in the control's interface (4, 5, 6, then 15).
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public virtual string Text4
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Text4", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Text4;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Text4", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Text4 = value;
            }
        }

        /// <summary>
        ///  Indicates if gadget is enabled
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public virtual bool CtlEnabled
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtlEnabled", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Maps to the control's Enabled property under the name CtlEnabled, because AxHost
                // already exposes Enabled for the host window. Setting one here does not change
                // the other.
                return this.ocx.Enabled;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtlEnabled", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Enabled = value;
            }
        }

        /// <summary>
        ///  Allows the dashboard to display an error warning when the gadget is disabled
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public virtual bool DisabledWarning
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DisabledWarning", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Stored on the control like the other flags; the wrapper does not link it to
                // CtlEnabled.
                return this.ocx.DisabledWarning;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DisabledWarning", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DisabledWarning = value;
            }
        }

        /// <summary>
        ///  Text to be displayed when the gadget is disabled
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public virtual string DisabledText
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DisabledText", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Passed as-is; the wrapper does not tie this text to CtlEnabled or
                // DisabledWarning.
                return this.ocx.DisabledText;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DisabledText", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DisabledText = value;
            }
        }

        /// <summary>
        ///  automatically resizes the control to its minimum size
        /// </summary>
        public virtual void SetToDefaultSize()
        {
            // The resize is performed inside the control. The wrapper does not update the host's
            // Size or the ControlWidth and ControlHeight properties here.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetToDefaultSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetToDefaultSize();
        }

        /// <summary>
        /// Also reached through the delegate registered in the constructor. It throws the same
        /// state exception if the control is not yet attached.
        /// </summary>
        public virtual void AboutBox()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }

        /// <summary>
        /// AxHost calls this to hook up events. It builds the multicaster and connects it to the
        /// control's connection point. Any exception is swallowed, so a failure leaves the
        /// properties working while no event ever reaches subscribers.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                // The multicaster receives this wrapper so that it has a route back to the host
                // object.
                this.eventMulticaster = new AxGXSwitchEventMulticaster(this);
                // The typeof argument names the source interface whose connection point is used.
                // The sink must implement that interface or the constructor throws, and the catch
                // below hides that exception.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(GADGETXLIB1Lib._DGXSwitchEvents));
            }
            catch (System.Exception )
            {
            }
        }

        /// <summary>
        /// AxHost calls this when event handling is torn down, pairing it with CreateSink.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                // Breaks the link made in CreateSink so the control stops calling the sink. If
                // CreateSink failed, cookie is null, and the resulting exception is absorbed by
                // the catch.
                this.cookie.Disconnect();
            }
            catch (System.Exception )
            {
            }
        }

        /// <summary>
        /// AxHost calls this after creating the control to get its typed interface. A failed cast
        /// is swallowed and leaves ocx null, so later member calls throw
        /// InvalidActiveXStateException instead.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // GetOcx returns the underlying COM object, and the cast gives typed access to the
                // switch's properties and methods.
                this.ocx = ((GADGETXLIB1Lib._DGXSwitch)(this.GetOcx()));
            }
            catch (System.Exception )
            {
            }
        }

        /// <summary>
        /// Each Raise method forwards the sender and the arguments to the matching event unchanged,
        /// and does nothing when no handler is attached. Click uses plain EventArgs because it
        /// carries no data.
        /// </summary>
        internal void RaiseOnClickEvent(object sender, System.EventArgs e)
        {
            if ((this.ClickEvent != null))
            {
                this.ClickEvent(sender, e);
            }
        }

        /// <summary>
        /// Key down and key up share one argument layout: a key code and a shift value, both
        /// shorts.
        /// </summary>
        internal void RaiseOnKeyDownEvent(object sender, _DGXSwitchEvents_KeyDownEvent e)
        {
            if ((this.KeyDownEvent != null))
            {
                this.KeyDownEvent(sender, e);
            }
        }

        /// <summary>
        /// Key press carries only a single character code.
        /// </summary>
        internal void RaiseOnKeyPressEvent(object sender, _DGXSwitchEvents_KeyPressEvent e)
        {
            if ((this.KeyPressEvent != null))
            {
                this.KeyPressEvent(sender, e);
            }
        }

        internal void RaiseOnKeyUpEvent(object sender, _DGXSwitchEvents_KeyUpEvent e)
        {
            if ((this.KeyUpEvent != null))
            {
                this.KeyUpEvent(sender, e);
            }
        }

        /// <summary>
        /// Mouse down, move and up all share one argument layout, holding the button, the shift
        /// value and the position.
        /// </summary>
        internal void RaiseOnMouseDownEvent(object sender, _DGXSwitchEvents_MouseDownEvent e)
        {
            if ((this.MouseDownEvent != null))
            {
                this.MouseDownEvent(sender, e);
            }
        }

        internal void RaiseOnMouseMoveEvent(object sender, _DGXSwitchEvents_MouseMoveEvent e)
        {
            if ((this.MouseMoveEvent != null))
            {
                this.MouseMoveEvent(sender, e);
            }
        }

        internal void RaiseOnMouseUpEvent(object sender, _DGXSwitchEvents_MouseUpEvent e)
        {
            if ((this.MouseUpEvent != null))
            {
                this.MouseUpEvent(sender, e);
            }
        }

        /// <summary>
        /// OnChange is the class's default event, so double-clicking the control in the designer
        /// attaches a handler here. Its argument holds the switchOn flag.
        /// </summary>
        internal void RaiseOnOnChange(object sender, _DGXSwitchEvents_OnChangeEvent e)
        {
            if ((this.OnChange != null))
            {
                this.OnChange(sender, e);
            }
        }
    }

    /// <summary>
    /// The argument holders are plain classes whose public fields are set once by the constructor.
    /// They do not derive from EventArgs, so handlers read the fields directly.
    /// </summary>
    public class _DGXSwitchEvents_KeyDownEvent
    {

        public short keyCode;

        public short shift;

        /// <summary>
        /// Copies both values in order; nothing is validated or mapped.
        /// </summary>
        public _DGXSwitchEvents_KeyDownEvent(short keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }

    /// <summary>
    /// Holds the typed character's code as a short.
    /// </summary>
    public class _DGXSwitchEvents_KeyPressEvent
    {

        public short keyAscii;

        public _DGXSwitchEvents_KeyPressEvent(short keyAscii)
        {
            this.keyAscii = keyAscii;
        }
    }

    public class _DGXSwitchEvents_KeyUpEvent
    {

        public short keyCode;

        public short shift;

        public _DGXSwitchEvents_KeyUpEvent(short keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }

    /// <summary>
    /// The button and shift values are shorts and the pointer position is a pair of ints. The three
    /// mouse classes use the same field layout.
    /// </summary>
    public class _DGXSwitchEvents_MouseDownEvent
    {

        public short button;

        public short shift;

        public int x;

        public int y;

        public _DGXSwitchEvents_MouseDownEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Same fields as the mouse down arguments, delivered while the pointer moves.
    /// </summary>
    public class _DGXSwitchEvents_MouseMoveEvent
    {

        public short button;

        public short shift;

        public int x;

        public int y;

        public _DGXSwitchEvents_MouseMoveEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Same fields as the mouse down arguments, delivered when a button is released.
    /// </summary>
    public class _DGXSwitchEvents_MouseUpEvent
    {

        public short button;

        public short shift;

        public int x;

        public int y;

        public _DGXSwitchEvents_MouseUpEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Carries the switch state supplied when OnChange is raised.
    /// </summary>
    public class _DGXSwitchEvents_OnChangeEvent
    {

        public bool switchOn;

        /// <summary>
        /// Stores the flag exactly as given: true means on, false means off.
        /// </summary>
        public _DGXSwitchEvents_OnChangeEvent(bool switchOn)
        {
            this.switchOn = switchOn;
        }
    }
}
