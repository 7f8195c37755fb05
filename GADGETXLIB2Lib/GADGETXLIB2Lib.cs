/*
 * Declares COM interop bindings for four licensed ActiveX controls: a display, an LED display, a
 * meter and a slider. Each class is created by the runtime from its Guid, and its extern members
 * have no managed body, so each call is forwarded to the COM object. The dispatch interfaces bind
 * calls by DispId. The event interfaces list the stock mouse and keyboard notifications a control
 * raises, and the delegates mirror those signatures for managed handlers. Because every interface
 * here is IDispatch-based, reordering members is harmless, but changing a DispId breaks the
 * binding.
 */
namespace GADGETXLIB2Lib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the CLSID used when the runtime creates the control, and FLicensed means
    /// creation can require a license from the control. ClassInterface None means no class
    /// interface is generated, so callers reach members only through the implemented interfaces.
    /// The ComSourceInterfaces string names the event interface as a null-separated list closed by
    /// a double null.
    /// </summary>
    [ComImport, Guid("09307CB3-2E18-4246-873F-530684BDCC2E"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("GADGETXLIB2Lib._DGXDisplayEvents\0\0")]
    public class GXDisplayClass : _DGXDisplay, GXDisplay, _DGXDisplayEvents_Event
    {
        /// <summary>
        /// DispId -552 is the standard OLE about-box identifier; InternalCall marks the method as
        /// having no managed body.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-552)]
        public virtual extern void AboutBox();
        /// <summary>
        /// Hidden from type browsers. DispId 19 must equal the one on _DGXDisplay.SetToDefaultSize,
        /// because dispatch matches by number, not by name.
        /// </summary>
        [DispId(19), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void SetToDefaultSize();
    }

    /// <summary>
    /// Same shape as GXDisplayClass but with its own CLSID and event interface; its
    /// SetToDefaultSize sits at DispId 25 rather than 19, so these ids are set per control.
    /// </summary>
    [ComSourceInterfaces("GADGETXLIB2Lib._DGXLEDDisplayEvents\0\0"), Guid("58744AA7-FD2E-49EE-A1E5-F004E95C133E"), ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl)]
    public class GXLEDDisplayClass : _DGXLEDDisplay, GXLEDDisplay, _DGXLEDDisplayEvents_Event
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-552)]
        public virtual extern void AboutBox();
        [DispId(25), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetToDefaultSize();
    }
    /// <summary>
    /// Besides SetToDefaultSize at DispId 31, the meter exposes a hidden SetCachedBodyFree at
    /// DispId 32.
    /// </summary>
    [ComSourceInterfaces("GADGETXLIB2Lib._DGXMeterEvents\0\0"), Guid("8DFDA814-2B93-4411-8ABF-2711E6164CF4"), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl), ClassInterface(ClassInterfaceType.None)]
    public class GXMeterClass : _DGXMeter, GXMeter, _DGXMeterEvents_Event
    {
        [DispId(-552), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void AboutBox();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(32), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void SetCachedBodyFree();
        [DispId(31), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetToDefaultSize();
    }

    /// <summary>
    /// Uses the same DispIds 31 and 32 as GXMeterClass without conflict, since each id is resolved
    /// only within its own object's dispatch interface.
    /// </summary>
    [ComSourceInterfaces("GADGETXLIB2Lib._DGXSliderEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl), ClassInterface(ClassInterfaceType.None), Guid("FA6D98CB-5CC0-4F3B-BD42-60BD60BCEC2A"), ComImport]
    public class GXSliderClass : _DGXSlider, GXSlider, _DGXSliderEvents_Event
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-552)]
        public virtual extern void AboutBox();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(32)]
        public virtual extern void SetCachedBodyFree();
        [DispId(31), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void SetToDefaultSize();
    }

    /// <summary>
    /// Dispatch-only, so the member order here need not match anything in the control; only the
    /// DispIds must agree with the class declaration.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable), Guid("C904542A-4800-4EC5-8B1E-83B3979DEBE8")]
    public interface _DGXDisplay 
    {
        [DispId(-552), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AboutBox();
        [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(19)]
        void SetToDefaultSize();
    }

    /// <summary>
    /// The control calls these methods on a connected sink. DispIds -600 through -607 are the
    /// standard OLE ids for Click, DblClick, KeyDown, KeyPress, KeyUp, MouseDown, MouseMove and
    /// MouseUp.
    /// </summary>
    [ComImport, GuidAttribute("5E9FB8A6-3FA5-4CF0-AB6B-0B738C0A56A3"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DGXDisplayEvents
    {
        /// <summary>
        /// Button and Shift carry the mouse-button and modifier-key states, and the stdole aliases
        /// type x and y as pixel coordinates.
        /// </summary>
        [DispId(-606), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MouseMove(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        /// <summary>
        /// KeyCode is passed by reference, so a handler's change to it is returned to the control.
        /// </summary>
        [DispId(-602), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void KeyDown(ref short KeyCode, short Shift);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-601)]
        void DblClick();
        [DispId(-600), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Click();
        [DispId(-605), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MouseDown(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        [DispId(-604), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void KeyUp(ref short KeyCode, short Shift);
        /// <summary>
        /// KeyAscii is by reference as well, letting a sink hand a different character value back
        /// to the control.
        /// </summary>
        [DispId(-603), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void KeyPress(ref short KeyAscii);
        [DispId(-607), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MouseUp(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
    }

    /// <summary>
    /// Each delegate copies its event method's parameters exactly, including ref and the pixel
    /// aliases. ComVisible(false) keeps these managed-only types out of COM exposure.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DGXDisplayEvents_MouseMoveEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
    [ComVisible(false)]
    public delegate void _DGXDisplayEvents_DblClickEventHandler();
    /// <summary>
    /// The ref modifier must stay so that a handler's edit of KeyCode still reaches the control.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DGXDisplayEvents_KeyDownEventHandler(ref short KeyCode, short Shift);
    [ComVisible(false)]
    public delegate void _DGXDisplayEvents_ClickEventHandler();
    [ComVisible(false)]
    public delegate void _DGXDisplayEvents_MouseDownEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
    [ComVisible(false)]
    public delegate void _DGXDisplayEvents_KeyUpEventHandler(ref short KeyCode, short Shift);
    /// <summary>
    /// Keeps ref on KeyAscii to match _DGXDisplayEvents.KeyPress, or the signatures would no longer
    /// line up.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DGXDisplayEvents_KeyPressEventHandler(ref short KeyAscii);
    [ComVisible(false)]
    public delegate void _DGXDisplayEvents_MouseUpEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

    /// <summary>
    /// Same dispatch layout as _DGXDisplay but with its own IID, and SetToDefaultSize at DispId 25
    /// to match GXLEDDisplayClass.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable), Guid("B2895688-BC1D-494E-B041-FDE5866490CC"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DGXLEDDisplay 
    {
        [DispId(-552), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AboutBox();
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(25), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetToDefaultSize();
    }

    /// <summary>
    /// Declares the same eight stock events as _DGXDisplayEvents in a different order. This is
    /// harmless because sinks are invoked by DispId, not position.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("0DEA796E-A1FA-4FF4-B786-58FE97F9AED0"), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DGXLEDDisplayEvents 
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-603)]
        void KeyPress(ref short KeyAscii);
        [DispId(-602), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void KeyDown(ref short KeyCode, short Shift);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-606)]
        void MouseMove(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        [DispId(-605), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MouseDown(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        [DispId(-600), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Click();
        [DispId(-604), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void KeyUp(ref short KeyCode, short Shift);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-607)]
        void MouseUp(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        /// <summary>
        /// Listed last here, DblClick still dispatches through standard id -601 exactly as it does
        /// for the plain display.
        /// </summary>
        [DispId(-601), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DblClick();
    }
}
