/*
 * Value-change delegate that carries both a double and an integer form of the value.
 */
namespace GADGETXLIB2Lib
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DGXSliderEvents_OnChangeEventHandler(double Value, int IntegerValue);
}
