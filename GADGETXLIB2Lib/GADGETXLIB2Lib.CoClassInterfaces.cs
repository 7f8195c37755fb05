namespace GADGETXLIB2Lib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Each coclass interface joins the control's default dispatch interface with its event
    /// interface and carries that dispatch interface's Guid; CoClass names the class that
    /// creates it.
    /// </summary>
    [ComImport, Guid("C904542A-4800-4EC5-8B1E-83B3979DEBE8"), CoClass(typeof(GXDisplayClass))]
    public interface GXDisplay : _DGXDisplay, _DGXDisplayEvents_Event
    {
    }

    [ComImport, Guid("B2895688-BC1D-494E-B041-FDE5866490CC"), CoClass(typeof(GXLEDDisplayClass))]
    public interface GXLEDDisplay : _DGXLEDDisplay, _DGXLEDDisplayEvents_Event
    {
    }

    [ComImport, Guid("65e3560b-5128-47a6-ac4f-ee58a77da9f7"), CoClass(typeof(GXMeterClass))]
    public interface GXMeter : _DGXMeter, _DGXMeterEvents_Event
    {
    }

    [ComImport, Guid("1ec17985-1fb4-40bf-b364-215cf32cce62"), CoClass(typeof(GXSliderClass))]
    public interface GXSlider : _DGXSlider, _DGXSliderEvents_Event
    {
    }

    /// <summary>
    /// The managed event interfaces stay member-less: the coclasses above are not partial and
    /// declare no events, so any member here would leave them unable to implement it.
    /// </summary>
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DGXDisplayEvents_Event
    {
    }

    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DGXLEDDisplayEvents_Event
    {
    }

    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DGXMeterEvents_Event
    {
    }

    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DGXSliderEvents_Event
    {
    }
}
