/*
 * Declares a parameterless void delegate that is kept out of COM exports.
 */
namespace GADGETXLIB2Lib
{


    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DGXSliderEvents_ClickEventHandler();
}
