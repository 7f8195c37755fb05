namespace GADGETXLIB1Lib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Each coclass interface joins the control's default dispatch interface with its event
    /// interface and carries that dispatch interface's Guid; CoClass names the class that
    /// creates it.
    /// </summary>
    [ComImport, Guid("AFB663C0-3B86-48CF-839A-D8536F01D133"), CoClass(typeof(GXButtonClass))]
    public interface GXButton : _DGXButton, _DGXButtonEvents_Event
    {
    }

    [ComImport, Guid("375D5EA5-A9A6-493D-BF83-24E3914B824B"), CoClass(typeof(GXIllumButtonClass))]
    public interface GXIllumButton : _DGXIllumButton, _DGXIllumButtonEvents_Event
    {
    }

    [ComImport, Guid("218650A5-55DA-4AEA-95C1-F5BDC23DF5A5"), CoClass(typeof(GXLightClass))]
    public interface GXLight : _DGXLight, _DGXLightEvents_Event
    {
    }

    [ComImport, Guid("16A241E3-C5A2-42FD-A558-EC25A949C8F9"), CoClass(typeof(GXPanelClass))]
    public interface GXPanel : _DGXPanel, _DGXPanelEvents_Event
    {
    }

    [ComImport, Guid("0E34F113-6491-4FDF-8FC7-DFAD142371E0"), CoClass(typeof(GX3PosSwitchClass))]
    public interface GX3PosSwitch : _DGX3PosSwitch, _DGX3PosSwitchEvents_Event
    {
    }

    [ComImport, Guid("0917CDE2-8712-4D12-B1ED-6341D71475F6"), CoClass(typeof(GXSwitchClass))]
    public interface GXSwitch : _DGXSwitch, _DGXSwitchEvents_Event
    {
    }

    /// <summary>
    /// The managed event interfaces stay member-less: the coclasses above are not partial and
    /// declare no events, so any member here would leave them unable to implement it.
    /// </summary>
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DGXButtonEvents_Event
    {
    }

    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DGXIllumButtonEvents_Event
    {
    }

    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DGXLightEvents_Event
    {
    }

    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DGXPanelEvents_Event
    {
    }

    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DGX3PosSwitchEvents_Event
    {
    }

    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DGXSwitchEvents_Event
    {
    }
}
