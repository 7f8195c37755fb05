/*
 * Hosts an ActiveX control on Windows Forms through AxHost, exposing its dispatch properties and
 * methods as .NET members and re-raising its COM events as .NET events. When AxHost calls
 * AttachInterfaces, the control's _DGXButton interface is stored in ocx. Every property and method
 * forwards to ocx, and each throws InvalidActiveXStateException while ocx is still null.
 * CreateSink connects a sink to the control's _DGXButtonEvents connection point and keeps the
 * cookie that DetachSink later uses to disconnect it. The internal Raise methods fire the public
 * events, and the small classes after the wrapper carry each event's arguments as public fields.
 */
namespace AxGADGETXLIB1Lib
{
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;

using GADGETXLIB1Lib;



/// <summary>
/// Makes the Windows Forms designer create an OnChange handler when the control is double-clicked.
/// The Clsid attribute and the string passed to the base constructor name the same class ID, and
/// AxHost uses that ID to create the COM object.
/// </summary>
[DefaultEvent("OnChange")]
[AxHost.Clsid("{09da2b76-b4e7-4c6a-a3d4-39fdadf71c75}")]
[DesignTimeVisible(true)]
public class AxGXButton : AxHost
{
    /// <summary>
    /// Stays null until AttachInterfaces succeeds. Every member below checks it first, so any call
    /// made before the control is created, or after the cast fails, throws instead of dereferencing
    /// null.
    /// </summary>
    private _DGXButton               ocx;
    /// <summary>
    /// Created in CreateSink and handed this wrapper. It is the object registered with the
    /// control's event connection point.
    /// </summary>
    private AxGXButtonEventMulticaster  eventMulticaster = null;
    /// <summary>
    /// Holds the connection made in CreateSink. It remains null if that connection failed, and
    /// DetachSink relies on it to disconnect.
    /// </summary>
    private AxHost.ConnectionPointCookie cookie;

    /// <summary>
    /// The base constructor receives the class ID as a bare string, without the braces used in the
    /// Clsid attribute.
    /// </summary>
    public AxGXButton() : base("09da2b76-b4e7-4c6a-a3d4-39fdadf71c75")
    {
        // Registers AboutBox with AxHost so the host can show the control's about dialog. That
        // method still throws if the control has not been created yet.
        SetAboutBoxDelegate(new AxHost.AboutBoxDelegate(AboutBox));
    }

    /// <summary>
    /// DispId matches the member's dispatch ID on the COM interface. Hidden keeps the designer from
    /// writing this property into form code, so its design-time value persists only through the
    /// control's own saved state.
    /// </summary>
    [DispId(1)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual System.Int32 GadgetID
    {
        get
        {
            // Applies to every wrapper member. With no live control there is nothing to forward
            // to, and the exception records the member name and whether a get, set or method call
            // was attempted.
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GadgetID", AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return this.ocx.GadgetID;
        }
        set
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GadgetID", AxHost.ActiveXInvokeKind.PropertySet);
            }
            this.ocx.GadgetID = value;
        }
    }

    [DispId(2)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual System.Boolean ButtonDown
    {
        get
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ButtonDown", AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return this.ocx.ButtonDown;
        }
        set
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ButtonDown", AxHost.ActiveXInvokeKind.PropertySet);
            }
            this.ocx.ButtonDown = value;
        }
    }

    [DispId(3)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual System.Int32 Style
    {
        get
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Style", AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return this.ocx.Style;
        }
        set
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Style", AxHost.ActiveXInvokeKind.PropertySet);
            }
            this.ocx.Style = value;
        }
    }

    [DispId(4)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual System.String Text1
    {
        get
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Text1", AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return this.ocx.Text1;
        }
        set
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Text1", AxHost.ActiveXInvokeKind.PropertySet);
            }
            this.ocx.Text1 = value;
        }
    }

    [DispId(5)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual System.String Text2
    {
        get
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Text2", AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return this.ocx.Text2;
        }
        set
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Text2", AxHost.ActiveXInvokeKind.PropertySet);
            }
            this.ocx.Text2 = value;
        }
    }

    [DispId(6)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual System.String Text3
    {
        get
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Text3", AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return this.ocx.Text3;
        }
        set
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Text3", AxHost.ActiveXInvokeKind.PropertySet);
            }
            this.ocx.Text3 = value;
        }
    }

    /// <summary>
    /// The COM side stores this property as a 32-bit OLE color. ComAliasName records that
    /// underlying type while .NET callers see a Color.
    /// </summary>
    [DispId(7)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [ComAliasName("System.UInt32")]
    public virtual System.Drawing.Color TextColor
    {
        get
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TextColor", AxHost.ActiveXInvokeKind.PropertyGet);
            }
            // Converts the OLE color value to a System.Drawing.Color on every read. The wrapper
            // keeps no cached copy, so each read reflects the control's current value.
            return AxHost.GetColorFromOleColor(this.ocx.TextColor);
        }
        set
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TextColor", AxHost.ActiveXInvokeKind.PropertySet);
            }
            // Converts in the opposite direction before storing the value. A Color is therefore
            // reduced to what an OLE color can hold.
            this.ocx.TextColor = AxHost.GetOleColorFromColor(value);
        }
    }

    /// <summary>
    /// Wraps the COM Font property under the name CtlFont, separate from the Font inherited from
    /// Control. The StdFont alias marks the COM type behind it.
    /// </summary>
    [DispId(8)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [ComAliasName("stdole.StdFont")]
    public virtual System.Drawing.Font CtlFont
    {
        get
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CtlFont", AxHost.ActiveXInvokeKind.PropertyGet);
            }
            // Builds a System.Drawing.Font from the control's IFont on each read, so changing the
            // returned object does not change the control.
            return AxHost.GetFontFromIFont(this.ocx.Font);
        }
        set
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CtlFont", AxHost.ActiveXInvokeKind.PropertySet);
            }
            // GetIFontFromFont returns an object, and it must be cast to StdFont because that is
            // the type the interface's Font property accepts.
            this.ocx.Font = (stdole.StdFont)AxHost.GetIFontFromFont(value);
        }
    }

    [DispId(9)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual System.Boolean Stretch
    {
        get
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Stretch", AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return this.ocx.Stretch;
        }
        set
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Stretch", AxHost.ActiveXInvokeKind.PropertySet);
            }
            this.ocx.Stretch = value;
        }
    }

    /// <summary>
    /// Uses the enumButtonAction type from the COM type library directly, so the values pass
    /// through without conversion.
    /// </summary>
    [DispId(10)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual GADGETXLIB1Lib.enumButtonAction ButtonAction
    {
        get
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ButtonAction", AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return this.ocx.ButtonAction;
        }
        set
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ButtonAction", AxHost.ActiveXInvokeKind.PropertySet);
            }
            this.ocx.ButtonAction = value;
        }
    }

    [DispId(11)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual System.Boolean Value
    {
        get
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Value", AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return this.ocx.Value;
        }
        set
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Value", AxHost.ActiveXInvokeKind.PropertySet);
            }
            this.ocx.Value = value;
        }
    }

    [DispId(12)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual System.Int32 TextLines
    {
        get
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TextLines", AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return this.ocx.TextLines;
        }
        set
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TextLines", AxHost.ActiveXInvokeKind.PropertySet);
            }
            this.ocx.TextLines = value;
        }
    }

    [DispId(13)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual System.Int32 ControlType
    {
        get
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ControlType", AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return this.ocx.ControlType;
        }
        set
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ControlType", AxHost.ActiveXInvokeKind.PropertySet);
            }
            this.ocx.ControlType = value;
        }
    }

    [DispId(14)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual System.Int32 ControlHeight
    {
        get
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ControlHeight", AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return this.ocx.ControlHeight;
        }
        set
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ControlHeight", AxHost.ActiveXInvokeKind.PropertySet);
            }
            this.ocx.ControlHeight = value;
        }
    }

    [DispId(15)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual System.Int32 ControlWidth
    {
        get
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ControlWidth", AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return this.ocx.ControlWidth;
        }
        set
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ControlWidth", AxHost.ActiveXInvokeKind.PropertySet);
            }
            this.ocx.ControlWidth = value;
        }
    }

    /// <summary>
    /// Forwards to the control's own Enabled property. This is separate from the inherited
    /// Control.Enabled, and changing one here does not touch the other.
    /// </summary>
    [DispId(16)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual System.Boolean CtlEnabled
    {
        get
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CtlEnabled", AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return this.ocx.Enabled;
        }
        set
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CtlEnabled", AxHost.ActiveXInvokeKind.PropertySet);
            }
            this.ocx.Enabled = value;
        }
    }

    [DispId(17)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual System.Boolean DisabledWarning
    {
        get
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DisabledWarning", AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return this.ocx.DisabledWarning;
        }
        set
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DisabledWarning", AxHost.ActiveXInvokeKind.PropertySet);
            }
            this.ocx.DisabledWarning = value;
        }
    }

    [DispId(18)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual System.String DisabledText
    {
        get
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DisabledText", AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return this.ocx.DisabledText;
        }
        set
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DisabledText", AxHost.ActiveXInvokeKind.PropertySet);
            }
            this.ocx.DisabledText = value;
        }
    }

    /// <summary>
    /// Events whose names would clash with members inherited from Control take an Event suffix, as
    /// Click does here. DblClick and OnChange keep their plain names.
    /// </summary>
    public event System.EventHandler ClickEvent;
    
    public event _DGXButtonEvents_KeyDownEventHandler KeyDownEvent;
    
    public event _DGXButtonEvents_KeyPressEventHandler KeyPressEvent;
    
    public event _DGXButtonEvents_KeyUpEventHandler KeyUpEvent;
    
    public event _DGXButtonEvents_MouseDownEventHandler MouseDownEvent;
    
    public event _DGXButtonEvents_MouseMoveEventHandler MouseMoveEvent;
    
    public event _DGXButtonEvents_MouseUpEventHandler MouseUpEvent;
    
    public event System.EventHandler DblClick;
    
    /// <summary>
    /// Carries a _DGXButtonEvents_OnChangeEvent whose four flags report Value and ButtonDown
    /// together with whether each one changed.
    /// </summary>
    public event _DGXButtonEvents_OnChangeEventHandler OnChange;
    

    /// <summary>
    /// Asks the COM control to resize itself. The wrapper does not itself adjust its own Size here.
    /// </summary>
    public virtual void SetToDefaultSize()
    {
        if (this.ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("SetToDefaultSize", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        this.ocx.SetToDefaultSize();
    }

    /// <summary>
    /// Also reached through the delegate registered in the constructor.
    /// </summary>
    public virtual void AboutBox()
    {
        if (this.ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        this.ocx.AboutBox();
    }

    /// <summary>
    /// AxHost calls this to connect events once the control exists. Any failure is caught, which
    /// leaves cookie null so that no COM events reach this wrapper.
    /// </summary>
    protected override void CreateSink()
    {
        try 
        {
            // The sink is built before the connection is opened because the cookie constructor
            // needs the sink object to register.
            eventMulticaster = new AxGXButtonEventMulticaster(this);
            // Connects the sink to the control's _DGXButtonEvents connection point. The saved
            // cookie is the only handle DetachSink has for undoing this.
            cookie = new AxHost.ConnectionPointCookie(this.ocx, eventMulticaster, typeof(GADGETXLIB1Lib._DGXButtonEvents));
        }
        catch (Exception) 
        {
        }
    }

    /// <summary>
    /// Called by AxHost when events should stop. If CreateSink failed, cookie is null and the
    /// exception from this call is caught, so detaching never throws.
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
    /// AxHost calls this after creating the control. If GetOcx returns an object that does not
    /// implement _DGXButton, the cast exception is caught and ocx remains null.
    /// </summary>
    protected override void AttachInterfaces()
    {
        try 
        {
            // Every property and method above depends on this assignment having succeeded.
            this.ocx = (GADGETXLIB1Lib._DGXButton)this.GetOcx();
        }
        catch (Exception) 
        {
        }
    }

    /// <summary>
    /// Internal, so only code in this assembly can fire ClickEvent. The caller's sender and
    /// arguments are passed on unchanged.
    /// </summary>
    internal void RaiseOnClickEvent(object sender, EventArgs e)
    {
        // When no handler is attached the event is simply dropped. The same pattern applies to
        // every Raise method below.
        if (ClickEvent != null) 
        {
            ClickEvent(sender, e);
        }
    }
    
    internal void RaiseOnKeyDownEvent(object sender, _DGXButtonEvents_KeyDownEvent e)
    {
        if (KeyDownEvent != null) 
        {
            KeyDownEvent(sender, e);
        }
    }
    
    internal void RaiseOnKeyPressEvent(object sender, _DGXButtonEvents_KeyPressEvent e)
    {
        if (KeyPressEvent != null) 
        {
            KeyPressEvent(sender, e);
        }
    }
    
    internal void RaiseOnKeyUpEvent(object sender, _DGXButtonEvents_KeyUpEvent e)
    {
        if (KeyUpEvent != null) 
        {
            KeyUpEvent(sender, e);
        }
    }
    
    internal void RaiseOnMouseDownEvent(object sender, _DGXButtonEvents_MouseDownEvent e)
    {
        if (MouseDownEvent != null) 
        {
            MouseDownEvent(sender, e);
        }
    }
    
    internal void RaiseOnMouseMoveEvent(object sender, _DGXButtonEvents_MouseMoveEvent e)
    {
        if (MouseMoveEvent != null) 
        {
            MouseMoveEvent(sender, e);
        }
    }
    
    internal void RaiseOnMouseUpEvent(object sender, _DGXButtonEvents_MouseUpEvent e)
    {
        if (MouseUpEvent != null) 
        {
            MouseUpEvent(sender, e);
        }
    }
    
    internal void RaiseOnDblClick(object sender, EventArgs e)
    {
        if (DblClick != null) 
        {
            DblClick(sender, e);
        }
    }
    
    /// <summary>
    /// The doubled name comes from adding the RaiseOn prefix to the event named OnChange.
    /// </summary>
    internal void RaiseOnOnChange(object sender, _DGXButtonEvents_OnChangeEvent e)
    {
        if (OnChange != null) 
        {
            OnChange(sender, e);
        }
    }
}

/// <summary>
/// Passed to KeyDownEvent handlers. The fields are public and can be written, so a handler can
/// change keyCode or shift in place.
/// </summary>
public class _DGXButtonEvents_KeyDownEvent
{

    // constructors
    public _DGXButtonEvents_KeyDownEvent(short keyCode, short shift)
    {
        this.keyCode = keyCode;
        this.shift = shift;
    }

    public short keyCode;
    public short shift;
}

/// <summary>
/// Holds only the single keyAscii value, unlike the key-down and key-up classes, which also carry
/// shift.
/// </summary>
public class _DGXButtonEvents_KeyPressEvent
{

    // constructors
    public _DGXButtonEvents_KeyPressEvent(short keyAscii)
    {
        this.keyAscii = keyAscii;
    }

    public short keyAscii;
}

/// <summary>
/// Has the same shape as the key-down arguments. It is a separate type so each event keeps its own
/// handler signature.
/// </summary>
public class _DGXButtonEvents_KeyUpEvent
{

    // constructors
    public _DGXButtonEvents_KeyUpEvent(short keyCode, short shift)
    {
        this.keyCode = keyCode;
        this.shift = shift;
    }

    public short keyCode;
    public short shift;
}

/// <summary>
/// Button and shift are 16-bit, while the coordinates x and y are 32-bit integers in whatever units
/// the control reports.
/// </summary>
public class _DGXButtonEvents_MouseDownEvent
{

    // constructors
    public _DGXButtonEvents_MouseDownEvent(short button, short shift, int x, int y)
    {
        this.button = button;
        this.shift = shift;
        this.x = x;
        this.y = y;
    }

    public short button;
    public short shift;
    public int x;
    public int y;
}

/// <summary>
/// Has the same fields as the mouse-down arguments and is filled in the same order.
/// </summary>
public class _DGXButtonEvents_MouseMoveEvent
{

    // constructors
    public _DGXButtonEvents_MouseMoveEvent(short button, short shift, int x, int y)
    {
        this.button = button;
        this.shift = shift;
        this.x = x;
        this.y = y;
    }

    public short button;
    public short shift;
    public int x;
    public int y;
}

/// <summary>
/// Also has the same fields as the mouse-down arguments. Handlers see whatever values the caller
/// passed to the constructor.
/// </summary>
public class _DGXButtonEvents_MouseUpEvent
{

    // constructors
    public _DGXButtonEvents_MouseUpEvent(short button, short shift, int x, int y)
    {
        this.button = button;
        this.shift = shift;
        this.x = x;
        this.y = y;
    }

    public short button;
    public short shift;
    public int x;
    public int y;
}

/// <summary>
/// Each state value is paired with a flag, so a handler can see which of Value and ButtonDown
/// actually changed in this notification.
/// </summary>
public class _DGXButtonEvents_OnChangeEvent
{

    // constructors
    public _DGXButtonEvents_OnChangeEvent(bool value, bool valueChanged, bool buttonDown, bool buttonDownChanged)
    {
        this.value = value;
        this.valueChanged = valueChanged;
        this.buttonDown = buttonDown;
        this.buttonDownChanged = buttonDownChanged;
    }

    public bool value;
    public bool valueChanged;
    public bool buttonDown;
    public bool buttonDownChanged;
}
}; // namespace AxGADGETXLIB1Lib
