/*
 * Mouse handler delegate taking button, shift state and x and y, with x and y tagged with the
 * stdole pixel-position aliases.
 */
namespace GADGETXLIB2Lib
{

    using System.Runtime.InteropServices;


    [ComVisible(false)]
    public delegate void _DGXSliderEvents_MouseDownEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")]
    int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")]
    int y);
}
