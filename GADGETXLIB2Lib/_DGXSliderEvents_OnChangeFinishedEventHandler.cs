/*
 * Delegate with the same double and integer pair, used for the finished-change event.
 */
namespace GADGETXLIB2Lib
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DGXSliderEvents_OnChangeFinishedEventHandler(double Value, int IntegerValue);
}
