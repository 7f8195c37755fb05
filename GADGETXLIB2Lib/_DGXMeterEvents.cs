/*
 * Imports the dispatch-only event interface that the COM component calls back on. Calls are routed
 * by DispId, so each ID must match the component's type library. Each method's signature matches
 * one of the Meter events delegates in this namespace.
 */
namespace GADGETXLIB2Lib
{

    using System;
    using System.Runtime.InteropServices;


    [Guid("d91a548b-ea21-4eb7-9128-189e04aff4bf")]
    [TypeLibType(((short)(4096)))]
    [InterfaceType(((short)(2)))]
    [ComImport()]
    public interface _DGXMeterEvents
    {

        /// <summary>
        /// Carries the new value twice, once as a double and once as an integer.
        /// </summary>
        [DispId(1)]
        void OnChange(double Value, int IntegerValue);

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
