namespace AxGADGETXLIB1Lib
{
    /// <summary>
    /// Ax-level event delegates of the button and the switch: declared in this namespace so that
    /// the wrappers bind to them, with the wrapper's own event argument classes, and not to the
    /// COM sink delegates of the same name in GADGETXLIB1Lib.
    /// </summary>
    public delegate void _DGXButtonEvents_KeyDownEventHandler(object sender, _DGXButtonEvents_KeyDownEvent e);

    public delegate void _DGXButtonEvents_KeyPressEventHandler(object sender, _DGXButtonEvents_KeyPressEvent e);

    public delegate void _DGXButtonEvents_KeyUpEventHandler(object sender, _DGXButtonEvents_KeyUpEvent e);

    public delegate void _DGXButtonEvents_MouseDownEventHandler(object sender, _DGXButtonEvents_MouseDownEvent e);

    public delegate void _DGXButtonEvents_MouseMoveEventHandler(object sender, _DGXButtonEvents_MouseMoveEvent e);

    public delegate void _DGXButtonEvents_MouseUpEventHandler(object sender, _DGXButtonEvents_MouseUpEvent e);

    public delegate void _DGXButtonEvents_OnChangeEventHandler(object sender, _DGXButtonEvents_OnChangeEvent e);

    public delegate void _DGXSwitchEvents_KeyDownEventHandler(object sender, _DGXSwitchEvents_KeyDownEvent e);

    public delegate void _DGXSwitchEvents_KeyPressEventHandler(object sender, _DGXSwitchEvents_KeyPressEvent e);

    public delegate void _DGXSwitchEvents_KeyUpEventHandler(object sender, _DGXSwitchEvents_KeyUpEvent e);

    public delegate void _DGXSwitchEvents_MouseDownEventHandler(object sender, _DGXSwitchEvents_MouseDownEvent e);

    public delegate void _DGXSwitchEvents_MouseMoveEventHandler(object sender, _DGXSwitchEvents_MouseMoveEvent e);

    public delegate void _DGXSwitchEvents_MouseUpEventHandler(object sender, _DGXSwitchEvents_MouseUpEvent e);

    public delegate void _DGXSwitchEvents_OnChangeEventHandler(object sender, _DGXSwitchEvents_OnChangeEvent e);
}
