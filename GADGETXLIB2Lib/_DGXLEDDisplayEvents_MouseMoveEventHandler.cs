/*
 * Mouse handler delegate taking button, shift state and coordinates; x and y carry the stdole
 * pixel-position aliases, and the delegate is kept out of COM exports.
 */
namespace GADGETXLIB2Lib
{

    using System.Runtime.InteropServices;


    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DGXLEDDisplayEvents_MouseMoveEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")]
    int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")]
    int y);
}
