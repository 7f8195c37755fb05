/*
 * Key handler delegate; KeyAscii is passed by reference, so handlers may change it.
 */
namespace GADGETXLIB2Lib
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DGXMeterEvents_KeyPressEventHandler(ref short KeyAscii);
}
