/*
 * Declares the managed side of a set of COM controls. There are four dispatch-only interfaces the
 * host calls to read properties and invoke methods: illuminated button, light, panel and switch.
 * There are five event dispinterfaces the controls call back into, which add a plain button, and
 * each event method has a delegate of the same signature for managed handlers. Every interface is
 * InterfaceIsIDispatch (InterfaceType 2), so a call is matched to the control's member by its
 * DispId through IDispatch::Invoke, and the declaration order or name does not decide it. The
 * enums at the end give the integer codes that some typed properties carry across that boundary.
 */
namespace GADGETXLIB1Lib {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Event interface for DGXButton Control
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("5DA84A93-EE49-4F5D-AC93-4A3BC8C9FCB0")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(2)))]
    public interface _DGXButtonEvents {
        
        /// <summary>
        /// Stock click event at the standard DispId -600. Attribute meanings for this and the other
        /// event interfaces: TypeLibType 4096 is the dispatchable flag, and PreserveSig with
        /// InternalCall means no managed body exists, because the runtime's COM interop layer
        /// carries the call. A sink implementing this interface is reached by that number alone.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-600)]
        void Click();
        
        /// <summary>
        /// Stock key-down at DispId -602. KeyCode is by reference, so a value a handler writes back
        /// is returned to the control when the call ends, while Shift is passed by value only.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-602)]
        void KeyDown(ref short KeyCode, short Shift);
        
        /// <summary>
        /// Stock key-press at DispId -603, with the character code passed by reference so a handler
        /// can replace it before the control sees it again.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-603)]
        void KeyPress(ref short KeyAscii);
        
        /// <summary>
        /// Stock key-up at DispId -604, with the same ref KeyCode and by-value Shift shape as
        /// KeyDown.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-604)]
        void KeyUp(ref short KeyCode, short Shift);
        
        /// <summary>
        /// Stock mouse-down at DispId -605. The ComAliasName attributes tie x and y to stdole's
        /// OLE_XPOS_PIXELS and OLE_YPOS_PIXELS, so both are pixel positions carried as plain int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-605)]
        void MouseDown(short Button, short Shift, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_YPOS_PIXELS")] int y);
        
        /// <summary>
        /// Stock mouse-move at DispId -606, with the same Button, Shift and pixel x, y parameters
        /// as MouseDown.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-606)]
        void MouseMove(short Button, short Shift, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_YPOS_PIXELS")] int y);
        
        /// <summary>
        /// Stock mouse-up at DispId -607. It keeps the parameter order of MouseDown, which the
        /// matching delegate also keeps.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-607)]
        void MouseUp(short Button, short Shift, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_YPOS_PIXELS")] int y);
        
        /// <summary>
        /// Control-specific event at DispId 1, a positive id outside the stock range, carrying four
        /// bools that by name form two state and changed-flag pairs. The parameter order must match
        /// _DGXButtonEvents_OnChangeEventHandler exactly, because dispatch passes arguments by
        /// position.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void OnChange(bool Value, bool ValueChanged, bool ButtonDown, bool ButtonDownChanged);
        
        /// <summary>
        /// Stock double-click at DispId -601. It is declared last here but second in
        /// _DGXPanelEvents, which is harmless because dispatch binds by DispId, not by member
        /// position.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-601)]
        void DblClick();
    }
    
    /// <summary>
    /// Event interface for DGXIllumButton Control
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("72B753A5-DF2F-4EFA-8713-D675CF150A8F")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(2)))]
    public interface _DGXIllumButtonEvents {
        
        /// <summary>
        /// The illuminated-button event set reuses the stock DispIds of the plain button. It
        /// declares no -601 member, so a sink bound through this interface has no DblClick entry to
        /// receive.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-600)]
        void Click();
        
        /// <summary>
        /// Stock key-down at DispId -602, with KeyCode by reference so a handler's change returns
        /// to the control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-602)]
        void KeyDown(ref short KeyCode, short Shift);
        
        /// <summary>
        /// Stock key-press at DispId -603, whose by-reference KeyAscii can be rewritten by the
        /// handler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-603)]
        void KeyPress(ref short KeyAscii);
        
        /// <summary>
        /// Stock key-up at DispId -604, with the same shape as KeyDown above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-604)]
        void KeyUp(ref short KeyCode, short Shift);
        
        /// <summary>
        /// Stock mouse-down at DispId -605, with pixel coordinates through the stdole aliases.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-605)]
        void MouseDown(short Button, short Shift, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_YPOS_PIXELS")] int y);
        
        /// <summary>
        /// Stock mouse-move at DispId -606, with the same parameter list as MouseDown.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-606)]
        void MouseMove(short Button, short Shift, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_YPOS_PIXELS")] int y);
        
        /// <summary>
        /// Stock mouse-up at DispId -607, with the same parameter list as MouseDown.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-607)]
        void MouseUp(short Button, short Shift, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_YPOS_PIXELS")] int y);
        
        /// <summary>
        /// DispId 1 again, which does not clash with the plain button's OnChange because each
        /// dispinterface numbers its own members. Six bools arrive here: the button's two pairs
        /// plus a LampOn and LampOnChanged pair. The delegate
        /// _DGXIllumButtonEvents_OnChangeEventHandler lists them in the same order, and reordering
        /// either one would swap the values a handler reads.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void OnChange(bool Value, bool ValueChanged, bool ButtonDown, bool ButtonDownChanged, bool LampOn, bool LampOnChanged);
    }
    
    /// <summary>
    /// _DGXIllumButton Interface
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("375D5EA5-A9A6-493D-BF83-24E3914B824B")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4112)))]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(2)))]
    public interface _DGXIllumButton {
        
        /// <summary>
        /// Only LampOn is declared, the one property the callers use. They do not give its dispatch
        /// id; 19 is assumed, and must be checked against the control's type library.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        bool LampOn { get; set; }
        
        /// <summary>
        /// TypeLibType 4112 on this interface is the dispatchable flag plus the hidden flag.
        /// TypeLibFunc 64 is the hidden flag for this one method, which hides it from type
        /// browsers, yet it stays callable at DispId 23 like any other member.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        void SetToDefaultSize();
        
        /// <summary>
        /// DispId -552 is the standard about-box id, so a call asks the control to show its own
        /// about dialog.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        void AboutBox();
    }
    
    /// <summary>
    /// Event interface for DGXLight Control
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("FD7A12A4-CDD7-4B81-BB49-E82EF2E5421A")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(2)))]
    public interface _DGXLightEvents {
        
        /// <summary>
        /// The light's events are only the stock click, key and mouse set at -600 and -602 to -607.
        /// Its interface declares no OnChange and no DblClick, so state changes of a light are not
        /// reported through this interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-600)]
        void Click();
        
        /// <summary>
        /// Stock key-down at DispId -602, with KeyCode by reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-602)]
        void KeyDown(ref short KeyCode, short Shift);
        
        /// <summary>
        /// Stock key-press at DispId -603, with KeyAscii by reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-603)]
        void KeyPress(ref short KeyAscii);
        
        /// <summary>
        /// Stock key-up at DispId -604.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-604)]
        void KeyUp(ref short KeyCode, short Shift);
        
        /// <summary>
        /// Stock mouse-down at DispId -605, with pixel coordinates.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-605)]
        void MouseDown(short Button, short Shift, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_YPOS_PIXELS")] int y);
        
        /// <summary>
        /// Stock mouse-move at DispId -606.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-606)]
        void MouseMove(short Button, short Shift, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_YPOS_PIXELS")] int y);
        
        /// <summary>
        /// Stock mouse-up at DispId -607, the last event of this interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-607)]
        void MouseUp(short Button, short Shift, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_YPOS_PIXELS")] int y);
    }
    
    /// <summary>
    /// _DGXLight Interface
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("218650A5-55DA-4AEA-95C1-F5BDC23DF5A5")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4112)))]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(2)))]
    public interface _DGXLight {
        
        /// <summary>
        /// Typed as enumLampColor, so the integer that crosses IDispatch is read as one of the
        /// colour codes. C# does not range-check enum casts, so a value outside the ten named codes
        /// still converts without error.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        enumLampColor OnColor { get; set; }
        
        /// <summary>
        /// Same enum as OnColor at the next DispId. The two properties are independent slots, and
        /// setting one does not change the other as far as this interface shows.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        enumLampColor OffColor { get; set; }
        
        /// <summary>
        /// GadgetID is DispId 3 here but DispId 1 on _DGXSwitch. Code shared between the two must
        /// go through these typed interfaces rather than raw ids.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        int GadgetID { get; set; }
        
        /// <summary>
        /// Blink is a plain bool at DispId 4. How often a blinking lamp blinks is set separately
        /// through BlinkSpeed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        bool Blink { get; set; }
        
        /// <summary>
        /// LampOn here is DispId 5, while _DGXIllumButton declares its LampOn at DispId 19. The
        /// same name reaches different ids on the two controls.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        bool LampOn { get; set; }
        
        /// <summary>
        /// Takes enumBlinkSpeed, whose named codes are 300, 600 and 900. For example, setting
        /// BlinkSpeed to BlinkMedium sends the integer 600.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        enumBlinkSpeed BlinkSpeed { get; set; }
        
        /// <summary>
        /// Five text properties occupy consecutive DispIds 7 to 11, from Text1 through Text5.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        string Text1 { get; set; }
        
        /// <summary>
        /// Second text slot, DispId 8.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        string Text2 { get; set; }
        
        /// <summary>
        /// Third text slot, DispId 9.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        string Text3 { get; set; }
        
        /// <summary>
        /// Fourth text slot, DispId 10.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        string Text4 { get; set; }
        
        /// <summary>
        /// Fifth and last text slot, DispId 11.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        string Text5 { get; set; }
        
        /// <summary>
        /// Stretch is a bool at DispId 12. _DGXSwitch declares its own Stretch at DispId 10.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        bool Stretch { get; set; }
        
        /// <summary>
        /// stdole.StdFont is the COM font object. Reading or writing Font passes an object
        /// reference through IDispatch rather than a set of font fields.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        stdole.StdFont Font { get; set; }
        
        /// <summary>
        /// Declared unsigned, so a 32-bit value with its top bit set reaches the control without
        /// turning into a negative number.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        uint TextColor { get; set; }
        
        /// <summary>
        /// TextLines is an int at DispId 15, with no enum or range given here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        int TextLines { get; set; }
        
        /// <summary>
        /// A plain int at DispId 16. No enum in this namespace is tied to it, so callers pass raw
        /// numbers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        int ControlType { get; set; }
        
        /// <summary>
        /// Height comes before width here (17, then 18), while _DGXSwitch uses width 12 and height
        /// 13. Copying code between the two controls must go by name, not by id.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        int ControlHeight { get; set; }
        
        /// <summary>
        /// Width at DispId 18.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        int ControlWidth { get; set; }
        
        /// <summary>
        /// Enabled is DispId 19 on this interface. The same id number is SetToDefaultSize on
        /// _DGXSwitch and LampOn on _DGXIllumButton.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        bool Enabled { get; set; }
        
        /// <summary>
        /// A bool at DispId 20 that sits beside Enabled and DisabledText.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        bool DisabledWarning { get; set; }
        
        /// <summary>
        /// A string at DispId 21, the last property before the two methods.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        string DisabledText { get; set; }
        
        /// <summary>
        /// Hidden from type browsers by TypeLibFunc 64, yet invoked normally at DispId 22.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        void SetToDefaultSize();
        
        /// <summary>
        /// Stock about-box call at DispId -552.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        void AboutBox();
    }
    
    /// <summary>
    /// Event interface for DGXPanel Control
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("B6D1B25F-8439-49B0-940F-06584AFA47E8")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(2)))]
    public interface _DGXPanelEvents {
        
        /// <summary>
        /// The panel's event set puts double-click second, right after Click. Each event is still
        /// matched by its stock DispId, so this order has no effect on dispatch.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-600)]
        void Click();
        
        /// <summary>
        /// Stock double-click at DispId -601, which the panel has but the light, switch and
        /// illuminated button event sets do not.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-601)]
        void DblClick();
        
        /// <summary>
        /// Stock key-down at DispId -602, with KeyCode by reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-602)]
        void KeyDown(ref short KeyCode, short Shift);
        
        /// <summary>
        /// Stock key-press at DispId -603, with KeyAscii by reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-603)]
        void KeyPress(ref short KeyAscii);
        
        /// <summary>
        /// Stock key-up at DispId -604.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-604)]
        void KeyUp(ref short KeyCode, short Shift);
        
        /// <summary>
        /// Stock mouse-down at DispId -605, with pixel x and y.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-605)]
        void MouseDown(short Button, short Shift, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_YPOS_PIXELS")] int y);
        
        /// <summary>
        /// Stock mouse-move at DispId -606.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-606)]
        void MouseMove(short Button, short Shift, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_YPOS_PIXELS")] int y);
        
        /// <summary>
        /// Stock mouse-up at DispId -607.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-607)]
        void MouseUp(short Button, short Shift, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_YPOS_PIXELS")] int y);
    }
    
    /// <summary>
    /// _DGXPanel Interface
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("16A241E3-C5A2-42FD-A558-EC25A949C8F9")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4112)))]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(2)))]
    public interface _DGXPanel {
        
        /// <summary>
        /// _DGXPanel declares only two methods and no properties. Through this interface a caller
        /// can size the panel and show its about box, but can read or set no panel state.
        /// SetToDefaultSize here is DispId 14 and is hidden by TypeLibFunc 64.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        void SetToDefaultSize();
        
        /// <summary>
        /// Stock about-box call at DispId -552.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        void AboutBox();
    }
    
    /// <summary>
    /// Event interface for DGXSwitch Control
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("A3946889-B924-4C86-863E-2882F3EF1BF6")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(2)))]
    public interface _DGXSwitchEvents {
        
        /// <summary>
        /// The switch events are the stock click, key and mouse set plus one OnChange. There is no
        /// double-click member.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-600)]
        void Click();
        
        /// <summary>
        /// Stock key-down at DispId -602, with KeyCode by reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-602)]
        void KeyDown(ref short KeyCode, short Shift);
        
        /// <summary>
        /// Stock key-press at DispId -603, with KeyAscii by reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-603)]
        void KeyPress(ref short KeyAscii);
        
        /// <summary>
        /// Stock key-up at DispId -604.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-604)]
        void KeyUp(ref short KeyCode, short Shift);
        
        /// <summary>
        /// Stock mouse-down at DispId -605, with pixel x and y.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-605)]
        void MouseDown(short Button, short Shift, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_YPOS_PIXELS")] int y);
        
        /// <summary>
        /// Stock mouse-move at DispId -606.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-606)]
        void MouseMove(short Button, short Shift, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_YPOS_PIXELS")] int y);
        
        /// <summary>
        /// Stock mouse-up at DispId -607.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-607)]
        void MouseUp(short Button, short Shift, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_YPOS_PIXELS")] int y);
        
        /// <summary>
        /// DispId 1 with a single bool named like the SwitchOn property of _DGXSwitch. A handler
        /// gets the state in the call and need not read the property back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void OnChange(bool SwitchOn);
    }
    
    /// <summary>
    /// _DGXSwitch Interface
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("0917CDE2-8712-4D12-B1ED-6341D71475F6")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4112)))]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(2)))]
    public interface _DGXSwitch {
        
        /// <summary>
        /// Switch properties start at DispId 1 with GadgetID. This interface's ids are independent
        /// of those of _DGXLight.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        int GadgetID { get; set; }
        
        /// <summary>
        /// A bool at DispId 2 whose name matches the parameter of the OnChange event.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        bool SwitchOn { get; set; }
        
        /// <summary>
        /// Font takes a COM StdFont object reference, as on _DGXLight.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        stdole.StdFont Font { get; set; }
        
        /// <summary>
        /// Text1 to Text3 take DispIds 4 to 6. Text4 is declared further down at DispId 15.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        string Text1 { get; set; }
        
        /// <summary>
        /// Second text slot, DispId 5.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        string Text2 { get; set; }
        
        /// <summary>
        /// Third text slot, DispId 6.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        string Text3 { get; set; }
        
        /// <summary>
        /// TextLines is an int at DispId 7, with no range given here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        int TextLines { get; set; }
        
        /// <summary>
        /// Unsigned like the light's TextColor, so a full 32-bit value crosses without a sign
        /// change.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        uint TextColor { get; set; }
        
        /// <summary>
        /// Style is a plain int at DispId 9. No enum in this namespace is tied to it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        int Style { get; set; }
        
        /// <summary>
        /// Stretch is a bool at DispId 10.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        bool Stretch { get; set; }
        
        /// <summary>
        /// ControlType is a raw int at DispId 11.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        int ControlType { get; set; }
        
        /// <summary>
        /// Width is DispId 12 and height is 13, the reverse of the order on _DGXLight.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        int ControlWidth { get; set; }
        
        /// <summary>
        /// Height at DispId 13.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        int ControlHeight { get; set; }
        
        /// <summary>
        /// Typed as enumSwitchAction, so only the codes 0 and 1 are named. Other integers still
        /// convert, since the cast is not checked.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        enumSwitchAction SwitchAction { get; set; }
        
        /// <summary>
        /// Declared after SwitchAction at DispId 15, out of step with Text1 to Text3. Because
        /// binding is by DispId, its place in the declaration does not matter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        string Text4 { get; set; }
        
        /// <summary>
        /// Enabled is DispId 16 here, against 19 on _DGXLight.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        bool Enabled { get; set; }
        
        /// <summary>
        /// A bool at DispId 17, placed between Enabled and DisabledText.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        bool DisabledWarning { get; set; }
        
        /// <summary>
        /// A string at DispId 18, the last property of the switch.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        string DisabledText { get; set; }
        
        /// <summary>
        /// Hidden by TypeLibFunc 64 and reached at DispId 19.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        void SetToDefaultSize();
        
        /// <summary>
        /// Stock about-box call at DispId -552.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        void AboutBox();
    }
    
    /// <summary>
    /// _DGXButtonEvents Event delegates
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DGXButtonEvents_ClickEventHandler();
    
    /// <summary>
    /// _DGXButtonEvents Event delegates
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DGXButtonEvents_KeyDownEventHandler(ref short KeyCode, short Shift);
    
    /// <summary>
    /// _DGXButtonEvents Event delegates
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DGXButtonEvents_KeyPressEventHandler(ref short KeyAscii);
    
    /// <summary>
    /// _DGXButtonEvents Event delegates
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DGXButtonEvents_KeyUpEventHandler(ref short KeyCode, short Shift);
    
    /// <summary>
    /// _DGXButtonEvents Event delegates
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DGXButtonEvents_MouseDownEventHandler(short Button, short Shift, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_YPOS_PIXELS")] int y);
    
    /// <summary>
    /// _DGXButtonEvents Event delegates
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DGXButtonEvents_MouseMoveEventHandler(short Button, short Shift, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_YPOS_PIXELS")] int y);
    
    /// <summary>
    /// _DGXButtonEvents Event delegates
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DGXButtonEvents_MouseUpEventHandler(short Button, short Shift, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_YPOS_PIXELS")] int y);
    
    /// <summary>
    /// _DGXButtonEvents Event delegates
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DGXButtonEvents_OnChangeEventHandler(
                bool Value, 
                bool ValueChanged, 
                bool ButtonDown, 
                bool ButtonDownChanged);
    
    /// <summary>
    /// _DGXButtonEvents Event delegates
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DGXButtonEvents_DblClickEventHandler();
    
    /// <summary>
    /// _DGXIllumButtonEvents Event delegates
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DGXIllumButtonEvents_ClickEventHandler();
    
    /// <summary>
    /// _DGXIllumButtonEvents Event delegates
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DGXIllumButtonEvents_KeyDownEventHandler(ref short KeyCode, short Shift);
    
    /// <summary>
    /// _DGXIllumButtonEvents Event delegates
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DGXIllumButtonEvents_KeyPressEventHandler(ref short KeyAscii);
    
    /// <summary>
    /// _DGXIllumButtonEvents Event delegates
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DGXIllumButtonEvents_KeyUpEventHandler(ref short KeyCode, short Shift);
    
    /// <summary>
    /// _DGXIllumButtonEvents Event delegates
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DGXIllumButtonEvents_MouseDownEventHandler(short Button, short Shift, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_YPOS_PIXELS")] int y);
    
    /// <summary>
    /// _DGXIllumButtonEvents Event delegates
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DGXIllumButtonEvents_MouseMoveEventHandler(short Button, short Shift, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_YPOS_PIXELS")] int y);
    
    /// <summary>
    /// _DGXIllumButtonEvents Event delegates
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DGXIllumButtonEvents_MouseUpEventHandler(short Button, short Shift, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_YPOS_PIXELS")] int y);
    
    /// <summary>
    /// _DGXIllumButtonEvents Event delegates
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DGXIllumButtonEvents_OnChangeEventHandler(
                bool Value, 
                bool ValueChanged, 
                bool ButtonDown, 
                bool ButtonDownChanged, 
                bool LampOn, 
                bool LampOnChanged);
    
    /// <summary>
    /// _DGXLightEvents Event delegates
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DGXLightEvents_ClickEventHandler();
    
    /// <summary>
    /// _DGXLightEvents Event delegates
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DGXLightEvents_KeyDownEventHandler(ref short KeyCode, short Shift);
    
    /// <summary>
    /// _DGXLightEvents Event delegates
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DGXLightEvents_KeyPressEventHandler(ref short KeyAscii);
    
    /// <summary>
    /// _DGXLightEvents Event delegates
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DGXLightEvents_KeyUpEventHandler(ref short KeyCode, short Shift);
    
    /// <summary>
    /// _DGXLightEvents Event delegates
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DGXLightEvents_MouseDownEventHandler(short Button, short Shift, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_YPOS_PIXELS")] int y);
    
    /// <summary>
    /// _DGXLightEvents Event delegates
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DGXLightEvents_MouseMoveEventHandler(short Button, short Shift, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_YPOS_PIXELS")] int y);
    
    /// <summary>
    /// _DGXLightEvents Event delegates
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DGXLightEvents_MouseUpEventHandler(short Button, short Shift, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_YPOS_PIXELS")] int y);
    
    /// <summary>
    /// _DGXPanelEvents Event delegates
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DGXPanelEvents_ClickEventHandler();
    
    /// <summary>
    /// _DGXPanelEvents Event delegates
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DGXPanelEvents_DblClickEventHandler();
    
    /// <summary>
    /// _DGXPanelEvents Event delegates
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DGXPanelEvents_KeyDownEventHandler(ref short KeyCode, short Shift);
    
    /// <summary>
    /// _DGXPanelEvents Event delegates
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DGXPanelEvents_KeyPressEventHandler(ref short KeyAscii);
    
    /// <summary>
    /// _DGXPanelEvents Event delegates
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DGXPanelEvents_KeyUpEventHandler(ref short KeyCode, short Shift);
    
    /// <summary>
    /// _DGXPanelEvents Event delegates
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DGXPanelEvents_MouseDownEventHandler(short Button, short Shift, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_YPOS_PIXELS")] int y);
    
    /// <summary>
    /// _DGXPanelEvents Event delegates
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DGXPanelEvents_MouseMoveEventHandler(short Button, short Shift, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_YPOS_PIXELS")] int y);
    
    /// <summary>
    /// _DGXPanelEvents Event delegates
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DGXPanelEvents_MouseUpEventHandler(short Button, short Shift, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_YPOS_PIXELS")] int y);
    
    /// <summary>
    /// _DGXSwitchEvents Event delegates
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DGXSwitchEvents_ClickEventHandler();
    
    /// <summary>
    /// _DGXSwitchEvents Event delegates
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DGXSwitchEvents_KeyDownEventHandler(ref short KeyCode, short Shift);
    
    /// <summary>
    /// _DGXSwitchEvents Event delegates
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DGXSwitchEvents_KeyPressEventHandler(ref short KeyAscii);
    
    /// <summary>
    /// _DGXSwitchEvents Event delegates
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DGXSwitchEvents_KeyUpEventHandler(ref short KeyCode, short Shift);
    
    /// <summary>
    /// _DGXSwitchEvents Event delegates
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DGXSwitchEvents_MouseDownEventHandler(short Button, short Shift, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_YPOS_PIXELS")] int y);
    
    /// <summary>
    /// _DGXSwitchEvents Event delegates
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DGXSwitchEvents_MouseMoveEventHandler(short Button, short Shift, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_YPOS_PIXELS")] int y);
    
    /// <summary>
    /// _DGXSwitchEvents Event delegates
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DGXSwitchEvents_MouseUpEventHandler(short Button, short Shift, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_YPOS_PIXELS")] int y);
    
    /// <summary>
    /// _DGXSwitchEvents Event delegates
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DGXSwitchEvents_OnChangeEventHandler(bool SwitchOn);
    
    /// <summary>
    /// The codes are not contiguous and rise as the name goes from fast to slow. An index such as
    /// (enumBlinkSpeed)1 names no member, so code that cycles speeds must step through the named
    /// values rather than add 1.
    /// </summary>
    public enum enumBlinkSpeed {
        
        /// <summary>
        /// Smallest of the three codes.
        /// </summary>
        BlinkFast = 300,
        
        /// <summary>
        /// Middle code, exactly twice BlinkFast.
        /// </summary>
        BlinkMedium = 600,
        
        /// <summary>
        /// Largest code, three times BlinkFast.
        /// </summary>
        BlinkSlow = 900,
    }
    
    /// <summary>
    /// Seven contiguous codes from 0 to 6, so a value is a named member exactly when it lies in
    /// that range.
    /// </summary>
    public enum enumButtonAction {
        
        /// <summary>
        /// Code 0, the default value of a fresh enumButtonAction field.
        /// </summary>
        Momentary = 0,
        
        /// <summary>
        /// Code 1.
        /// </summary>
        Toggle = 1,
        
        /// <summary>
        /// Code 2.
        /// </summary>
        Set = 2,
        
        /// <summary>
        /// Code 3.
        /// </summary>
        Reset = 3,
        
        /// <summary>
        /// Code 4, the reverse counterpart of code 0 by name.
        /// </summary>
        ReverseMomentary = 4,
        
        /// <summary>
        /// Code 5.
        /// </summary>
        Latching = 5,
        
        /// <summary>
        /// Code 6, the highest named code.
        /// </summary>
        ReverseLatching = 6,
    }
    
    /// <summary>
    /// Codes come in Off and On pairs per colour: even values are Off, odd values are On. So value
    /// / 2 picks the colour and value % 2 the state. For example, AmberOn = 5 gives 5 / 2 = 2, the
    /// third pair after Red and Green, and 5 % 2 = 1, On. Setting bit 0 turns an Off code into its
    /// On code, as in BlueOff 6 | 1 = 7 BlueOn.
    /// </summary>
    public enum enumLampColor {
        
        /// <summary>
        /// Pair 0, state 0, and also the default of an uninitialised enumLampColor.
        /// </summary>
        RedOff = 0,
        
        /// <summary>
        /// Pair 0, state 1.
        /// </summary>
        RedOn = 1,
        
        /// <summary>
        /// Pair 1, state 0.
        /// </summary>
        GreenOff = 2,
        
        /// <summary>
        /// Pair 1, state 1.
        /// </summary>
        GreenOn = 3,
        
        /// <summary>
        /// Pair 2, state 0.
        /// </summary>
        AmberOff = 4,
        
        /// <summary>
        /// Pair 2, state 1.
        /// </summary>
        AmberOn = 5,
        
        /// <summary>
        /// Pair 3, state 0.
        /// </summary>
        BlueOff = 6,
        
        /// <summary>
        /// Pair 3, state 1.
        /// </summary>
        BlueOn = 7,
        
        /// <summary>
        /// Pair 4, state 0.
        /// </summary>
        WhiteOff = 8,
        
        /// <summary>
        /// Pair 4, state 1, the highest code, so a valid value is 0 to 9.
        /// </summary>
        WhiteOn = 9,
    }
    
    /// <summary>
    /// Two codes, 0 and 1. No property in this namespace is typed with this enum.
    /// </summary>
    public enum enumLampMode {
        
        /// <summary>
        /// Code 0, also the default value of the type.
        /// </summary>
        Dependent = 0,
        
        /// <summary>
        /// Code 1.
        /// </summary>
        Independent = 1,
    }
    
    /// <summary>
    /// Codes for _DGXSwitch.SwitchAction, where only 0 and 1 are named.
    /// </summary>
    public enum enumSwitchAction {
        
        /// <summary>
        /// Code 0, the value a zero-initialised SwitchAction reads as.
        /// </summary>
        Maintained = 0,
        
        /// <summary>
        /// Code 1.
        /// </summary>
        SpringReturn = 1,
    }
}
