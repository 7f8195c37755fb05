/*
 * Declares COM interop bindings for a set of licensed ActiveX controls. There are creatable
 * classes whose extern members the runtime forwards to the registered native control, the hidden
 * dispatch interfaces they implement, and one event interface with matching delegates for the
 * three-position switch. No member has a managed body, so behaviour comes entirely from the native
 * control. Members are matched to the control by the DispId on each one, not by name or
 * declaration order. Constructing a class starts COM activation by its Guid, which needs the
 * control to be registered and, because of the FLicensed flag, a valid license.
 */
namespace GADGETXLIB1Lib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the class id that COM activation uses when this class is constructed with new,
    /// so it must match the control's registration. ComSourceInterfaces names the event interface
    /// the object raises, as a null-separated list ending in a double null. FControl marks it as an
    /// ActiveX control meant to be sited in a host. FLicensed means creation can fail without the
    /// control's license.
    /// </summary>
    [Guid("09DA2B76-B4E7-4C6A-A3D4-39FDADF71C75"), ComSourceInterfaces("GADGETXLIB1Lib._DGXButtonEvents\0\0"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl), ComImport]
    public class GXButtonClass : _DGXButton, GXButton, _DGXButtonEvents_Event
    {
        /// <summary>
        /// DispIds in this class run from 1 to 18 for the properties, then 19 for SetToDefaultSize
        /// and -552 for AboutBox. They mirror the ids on _DGXButton one for one, so a change to one
        /// side has to be made on the other as well.
        /// </summary>
        [DispId(1)]
        public virtual extern int GadgetID { get; set; }
        [DispId(2)]
        public virtual extern bool ButtonDown { get; set; }
        [DispId(3)]
        public virtual extern int Style { get; set; }
        [DispId(4)]
        public virtual extern string Text1 { get; set; }
        [DispId(5)]
        public virtual extern string Text2 { get; set; }
        [DispId(6)]
        public virtual extern string Text3 { get; set; }
        /// <summary>
        /// Held as an unsigned 32-bit value, so a negative int color needs an unchecked cast before
        /// it is assigned here.
        /// </summary>
        [DispId(7)]
        public virtual extern uint TextColor { get; set; }
        [DispId(8)]
        public virtual extern stdole.StdFont Font { get; set; }
        [DispId(9)]
        public virtual extern bool Stretch { get; set; }
        [DispId(10)]
        public virtual extern enumButtonAction ButtonAction { get; set; }
        [DispId(11)]
        public virtual extern bool Value { get; set; }
        [DispId(12)]
        public virtual extern int TextLines { get; set; }
        [DispId(13)]
        public virtual extern int ControlType { get; set; }
        [DispId(14)]
        public virtual extern int ControlHeight { get; set; }
        [DispId(15)]
        public virtual extern int ControlWidth { get; set; }
        [DispId(16)]
        public virtual extern bool Enabled { get; set; }
        [DispId(17)]
        public virtual extern bool DisabledWarning { get; set; }
        [DispId(18)]
        public virtual extern string DisabledText { get; set; }
        /// <summary>
        /// 0x13 is 19, one past the last property id, 18. TypeLibFunc 0x40 is the FHidden flag, so
        /// type-library browsers hide the method, but it can still be called.
        /// </summary>
        [TypeLibFunc(0x40), DispId(0x13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetToDefaultSize();
        /// <summary>
        /// -552 is the standard DISPID_ABOUTBOX id that containers use to show a control's about
        /// dialog. Each class in this namespace gives AboutBox this same id.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-552)]
        public virtual extern void AboutBox();
    }

    /// <summary>
    /// Dispatch-only interface: calls go through IDispatch by DispId rather than through a vtable.
    /// The ids matter, while the order of members in this declaration does not. FHidden keeps it
    /// out of type-library browsing views.
    /// </summary>
    [Guid("AFB663C0-3B86-48CF-839A-D8536F01D133"), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _DGXButton
    {
        [DispId(1)]
        int GadgetID { get; set; }
        [DispId(2)]
        bool ButtonDown { get; set; }
        [DispId(3)]
        int Style { get; set; }
        [DispId(4)]
        string Text1 { get; set; }
        [DispId(5)]
        string Text2 { get; set; }
        [DispId(6)]
        string Text3 { get; set; }
        [DispId(7)]
        uint TextColor { get; set; }
        [DispId(8)]
        stdole.StdFont Font { get; set; }
        [DispId(9)]
        bool Stretch { get; set; }
        [DispId(10)]
        enumButtonAction ButtonAction { get; set; }
        [DispId(11)]
        bool Value { get; set; }
        [DispId(12)]
        int TextLines { get; set; }
        [DispId(13)]
        int ControlType { get; set; }
        [DispId(14)]
        int ControlHeight { get; set; }
        [DispId(15)]
        int ControlWidth { get; set; }
        [DispId(16)]
        bool Enabled { get; set; }
        [DispId(17)]
        bool DisabledWarning { get; set; }
        [DispId(18)]
        string DisabledText { get; set; }
        /// <summary>
        /// Same hidden flag and id 19 as the matching method on GXButtonClass; both declarations
        /// have to change together.
        /// </summary>
        [TypeLibFunc(0x40), DispId(0x13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetToDefaultSize();
        [DispId(-552), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AboutBox();
    }

    /// <summary>
    /// The ids here belong to this control's own dispatch interface. LampOn is 19 and
    /// SetToDefaultSize is 0x17, which is 23. These are not interchangeable with GXButtonClass's
    /// numbers, where 19 is SetToDefaultSize itself.
    /// </summary>
    [ComSourceInterfaces("GADGETXLIB1Lib._DGXIllumButtonEvents\0\0"), ClassInterface(ClassInterfaceType.None), Guid("B11B854E-4196-4212-A624-3B75A91EEF30"), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl)]
    public class GXIllumButtonClass : _DGXIllumButton, GXIllumButton, _DGXIllumButtonEvents_Event
    {
        [DispId(19)]
        public virtual extern bool LampOn { get; set; }
        [DispId(0x17), TypeLibFunc((short) 0x40), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetToDefaultSize();
        [DispId(-552), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AboutBox();
    }

    [ComImport, ComSourceInterfaces("GADGETXLIB1Lib._DGXLightEvents\0\0"), ClassInterface(ClassInterfaceType.None), Guid("A02271FA-E2DF-4EF7-A37A-3F0F7201E721"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl)]
    public class GXLightClass : _DGXLight, GXLight, _DGXLightEvents_Event
    {
        /// <summary>
        /// Ids are local to each control's interface. In this class GadgetID is 3 and Text1 is 7,
        /// while in GXButtonClass they are 1 and 4. Copying a member between classes therefore
        /// needs the id from the right interface.
        /// </summary>
        [DispId(1)]
        public virtual extern enumLampColor OnColor { get; set; }
        [DispId(2)]
        public virtual extern enumLampColor OffColor { get; set; }
        [DispId(3)]
        public virtual extern int GadgetID { get; set; }
        [DispId(4)]
        public virtual extern bool Blink { get; set; }
        [DispId(5)]
        public virtual extern bool LampOn { get; set; }
        [DispId(6)]
        public virtual extern enumBlinkSpeed BlinkSpeed { get; set; }
        [DispId(7)]
        public virtual extern string Text1 { get; set; }
        [DispId(8)]
        public virtual extern string Text2 { get; set; }
        [DispId(9)]
        public virtual extern string Text3 { get; set; }
        [DispId(10)]
        public virtual extern string Text4 { get; set; }
        [DispId(11)]
        public virtual extern string Text5 { get; set; }
        [DispId(12)]
        public virtual extern bool Stretch { get; set; }
        [DispId(13)]
        public virtual extern stdole.StdFont Font { get; set; }
        [DispId(14)]
        public virtual extern uint TextColor { get; set; }
        [DispId(15)]
        public virtual extern int TextLines { get; set; }
        [DispId(16)]
        public virtual extern int ControlType { get; set; }
        [DispId(17)]
        public virtual extern int ControlHeight { get; set; }
        [DispId(18)]
        public virtual extern int ControlWidth { get; set; }
        [DispId(19)]
        public virtual extern bool Enabled { get; set; }
        [DispId(20)]
        public virtual extern bool DisabledWarning { get; set; }
        [DispId(21)]
        public virtual extern string DisabledText { get; set; }
        /// <summary>
        /// 0x16 is 22, one past DisabledText at 21, the last property id in this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x16), TypeLibFunc(0x40)]    
        public virtual extern void SetToDefaultSize();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-552)]
        public virtual extern void AboutBox();
    }

    /// <summary>
    /// SetToDefaultSize here has DispId 14, so the panel's interface numbers its members apart from
    /// the button and light classes.
    /// </summary>
    [ComSourceInterfaces("GADGETXLIB1Lib._DGXPanelEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl), ComImport, ClassInterface(ClassInterfaceType.None), Guid("CC55BD7C-D1FC-4DFE-A168-152953C0DAFC")]
    public class GXPanelClass : _DGXPanel, GXPanel, _DGXPanelEvents_Event
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x40), DispId(14)]
        public virtual extern void SetToDefaultSize();
        [DispId(-552), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AboutBox();
    }
    
    /// <summary>
    /// Events come from _DGX3PosSwitchEvents, declared below, whose methods the delegates after it
    /// mirror. SetToDefaultSize is id 20 here.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl), ComSourceInterfaces("GADGETXLIB1Lib._DGX3PosSwitchEvents\0\0"), ComImport, Guid("3B1CDDC3-3A3E-435F-ADA8-BD0838882D41")]
    public class GX3PosSwitchClass : _DGX3PosSwitch, GX3PosSwitch, _DGX3PosSwitchEvents_Event
    {
        [DispId(20), TypeLibFunc(0x40), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetToDefaultSize();
        [DispId(-552), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AboutBox();
    }

    /// <summary>
    /// Carries the same ids as GX3PosSwitchClass for its two methods: 20 for SetToDefaultSize and
    /// -552 for AboutBox.
    /// </summary>
    [Guid("0E34F113-6491-4FDF-8FC7-DFAD142371E0"), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _DGX3PosSwitch
    {
        [TypeLibFunc(0x40), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(20)]
        void SetToDefaultSize();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-552)]
        void AboutBox();
    }

    [Guid("2A43692D-2B7C-4FD1-B13A-34A3CFD8714A"), ComSourceInterfaces("GADGETXLIB1Lib._DGXSwitchEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl), ComImport, ClassInterface(ClassInterfaceType.None)]
    public class GXSwitchClass : _DGXSwitch, GXSwitch, _DGXSwitchEvents_Event
    {
        /// <summary>
        /// Uses ids 1 to 18 for properties and 0x13, which is 19, for SetToDefaultSize, the same
        /// range as GXButtonClass. Each id names a different member, though: id 2 is SwitchOn here
        /// and ButtonDown there.
        /// </summary>
        [DispId(1)]
        public virtual extern int GadgetID { get; set; }
        [DispId(2)]
        public virtual extern bool SwitchOn { get; set; }
        [DispId(3)]
        public virtual extern stdole.StdFont Font { get; set; }
        [DispId(4)]
        public virtual extern string Text1 { get; set; }
        [DispId(5)]
        public virtual extern string Text2 { get; set; }
        [DispId(6)]
        public virtual extern string Text3 { get; set; }
        [DispId(7)]
        public virtual extern int TextLines { get; set; }
        [DispId(8)]
        public virtual extern uint TextColor { get; set; }
        [DispId(9)]
        public virtual extern int Style { get; set; }
        [DispId(10)]
        public virtual extern bool Stretch { get; set; }
        [DispId(11)]
        public virtual extern int ControlType { get; set; }
        [DispId(12)]
        public virtual extern int ControlWidth { get; set; }
        [DispId(13)]
        public virtual extern int ControlHeight { get; set; }
        [DispId(14)]
        public virtual extern enumSwitchAction SwitchAction { get; set; }
        /// <summary>
        /// Text4 has id 15, after the layout properties, rather than next to Text3 at 6; the id,
        /// not its place in the list, is what binds it.
        /// </summary>
        [DispId(15)]
        public virtual extern string Text4 { get; set; }
        [DispId(16)]
        public virtual extern bool Enabled { get; set; }
        [DispId(17)]
        public virtual extern bool DisabledWarning { get; set; }
        [DispId(18)]
        public virtual extern string DisabledText { get; set; }
        [TypeLibFunc(0x40), DispId(0x13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetToDefaultSize();
        [DispId(-552), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AboutBox();
    }

    /// <summary>
    /// Handler type for the parameterless Click event. ComVisible(false) keeps it out of what COM
    /// sees, because only managed subscribers use it.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DGX3PosSwitchEvents_ClickEventHandler();

    /// <summary>
    /// The control calls this dispatch interface on its connected sinks to raise events. Unlike the
    /// control interfaces, it is not hidden from type-library browsers. The ids -600 and -602 to
    /// -607 are the standard stock event ids for click, key and mouse events, which containers
    /// recognise. OnChange uses the custom id 1.
    /// </summary>
    [ComImport, Guid("AAB6DDAB-400D-42FB-BD39-0671C80B57CE"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DGX3PosSwitchEvents
    {
        [DispId(-600), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Click();
        /// <summary>
        /// KeyCode is passed by reference, so a sink may assign to it and the new value goes back
        /// to the control when the call returns. Shift is passed by value only.
        /// </summary>
        [DispId(-602), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void KeyDown(ref short KeyCode, short Shift);
        /// <summary>
        /// KeyAscii is by reference for the same reason as KeyCode above: a handler can replace the
        /// character the control receives.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-603)]
        void KeyPress(ref short KeyAscii);
        [DispId(-604), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void KeyUp(ref short KeyCode, short Shift);
        /// <summary>
        /// x and y carry the stdole OLE_XPOS_PIXELS and OLE_YPOS_PIXELS aliases, which mark them as
        /// pixel positions. Button and Shift are 16-bit values.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-605)]
        void MouseDown(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        [DispId(-606), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MouseMove(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-607)]
        void MouseUp(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        /// <summary>
        /// The only custom event in this interface. It reports two boolean pairs, each a state
        /// followed by a flag, in the order HandOn, HandOnChanged, AutoOn, AutoOnChanged.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnChange(bool HandOn, bool HandOnChanged, bool AutoOn, bool AutoOnChanged);
    }

    /// <summary>
    /// Each delegate below copies the parameter list of the event method with the same name,
    /// including ref on key codes and the pixel aliases on x and y. A handler's writes to ref
    /// arguments therefore reach the control.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DGX3PosSwitchEvents_KeyDownEventHandler(ref short KeyCode, short Shift);
    [ComVisible(false)]
    public delegate void _DGX3PosSwitchEvents_KeyPressEventHandler(ref short KeyAscii);
    [ComVisible(false)]
    public delegate void _DGX3PosSwitchEvents_KeyUpEventHandler(ref short KeyCode, short Shift);
    /// <summary>
    /// MouseDown, MouseMove and MouseUp handlers share one parameter shape: Button, Shift, then
    /// pixel x and y.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DGX3PosSwitchEvents_MouseDownEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
    [ComVisible(false)]
    public delegate void _DGX3PosSwitchEvents_MouseMoveEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
    [ComVisible(false)]
    public delegate void _DGX3PosSwitchEvents_MouseUpEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
    /// <summary>
    /// The four bool parameters must stay in the same order as OnChange, since a swap would hand a
    /// handler the wrong flag without raising any error.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DGX3PosSwitchEvents_OnChangeEventHandler(bool HandOn, bool HandOnChanged, bool AutoOn, bool AutoOnChanged);
}
