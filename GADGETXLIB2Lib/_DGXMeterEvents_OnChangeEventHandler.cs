/*
 * Value-change delegate that carries both a double and an integer form of the value.
 */
namespace GADGETXLIB2Lib
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DGXMeterEvents_OnChangeEventHandler(double Value, int IntegerValue);
}
