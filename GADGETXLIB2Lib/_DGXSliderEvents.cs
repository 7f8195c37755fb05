/*
 * Imports the dispatch-only event interface that the COM component calls back on. It matches the
 * Meter events interface but adds a second change event. Calls are routed by DispId, so each ID
 * must match the component's type library, and each signature matches one Slider events delegate.
 */
namespace GADGETXLIB2Lib
{

    using System;
    using System.Runtime.InteropServices;


    [Guid("0378f7d2-1b60-4cdb-b76e-e1c47ec77cd0")]
    [TypeLibType(((short)(4096)))]
    [InterfaceType(((short)(2)))]
    [ComImport()]
    public interface _DGXSliderEvents
    {

        /// <summary>
        /// Carries the new value twice, once as a double and once as an integer.
        /// </summary>
        [DispId(1)]
        void OnChange(double Value, int IntegerValue);

        /// <summary>
        /// Uses the same value pair as OnChange but its own DispId 2, so sinks can tell the two
        /// events apart.
        /// </summary>
        [DispId(2)]
        void OnChangeFinished(double Value, int IntegerValue);

        /// <summary>
        /// IDs -600 to -607 are the standard OLE stock event IDs for click, double-click, key and
        /// mouse events.
        /// </summary>
        [DispId(-600)]
        void Click();

        [DispId(-601)]
        void DblClick();

        /// <summary>
        /// KeyCode is passed by reference, so a sink's change is passed back to the caller.
        /// </summary>
        [DispId(-602)]
        void KeyDown(ref short KeyCode, short Shift);

        [DispId(-603)]
        void KeyPress(ref short KeyAscii);

        [DispId(-604)]
        void KeyUp(ref short KeyCode, short Shift);

        [DispId(-605)]
        void MouseDown(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")]
        int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")]
        int y);

        [DispId(-606)]
        void MouseMove(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")]
        int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")]
        int y);

        [DispId(-607)]
        void MouseUp(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")]
        int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")]
        int y);
    }
}
