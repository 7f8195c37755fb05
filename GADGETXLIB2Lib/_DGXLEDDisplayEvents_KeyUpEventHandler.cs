/*
 * Key handler delegate; KeyCode is passed by reference, so handlers may change it.
 */
namespace GADGETXLIB2Lib
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DGXLEDDisplayEvents_KeyUpEventHandler(ref short KeyCode, short Shift);
}
