/*
 * Receives switch events through the _DGXSwitchEvents interface and forwards each one to the
 * matching public delegate field, which outside code fills in. Every event method checks its own
 * delegate and does nothing when that delegate is null, so an event nobody subscribed to is
 * dropped silently. The internal constructor starts every delegate as null and the cookie as zero.
 */
namespace GADGETXLIB1Lib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so COM reaches this object
    /// only through the interfaces it implements; FHidden hides the type from type-library
    /// browsers.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _DGXSwitchEvents_SinkHelper : _DGXSwitchEvents
    {
        public _DGXSwitchEvents_ClickEventHandler m_ClickDelegate;
        public _DGXSwitchEvents_KeyDownEventHandler m_KeyDownDelegate;
        public _DGXSwitchEvents_KeyPressEventHandler m_KeyPressDelegate;
        public _DGXSwitchEvents_KeyUpEventHandler m_KeyUpDelegate;
        public _DGXSwitchEvents_MouseDownEventHandler m_MouseDownDelegate;
        public _DGXSwitchEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        public _DGXSwitchEvents_MouseUpEventHandler m_MouseUpDelegate;
        public _DGXSwitchEvents_OnChangeEventHandler m_OnChangeDelegate;
        /// <summary>
        /// Starts at zero; no method in this class reads or changes it.
        /// </summary>
        public int m_dwCookie;

    public void Click()
    {
        if (m_ClickDelegate != null)
        {
            m_ClickDelegate();
            return;
        }
    }

    public void KeyDown(ref short keyCode, short shift)
    {
        if (m_KeyDownDelegate != null)
        {
            // keyCode goes by reference, so a value the handler writes into it replaces the
            // caller's key code once this method returns.
            m_KeyDownDelegate(ref keyCode, shift);
            return;
        }
    }

    public void KeyPress(ref short keyAscii)
    {
        if (m_KeyPressDelegate != null)
        {
            // keyAscii is passed by reference as well, so the handler can replace the character
            // before control goes back to the caller.
            m_KeyPressDelegate(ref keyAscii);
            return;
        }
    }

    public void KeyUp(ref short keyCode, short shift)
    {
        if (m_KeyUpDelegate != null)
        {
            m_KeyUpDelegate(ref keyCode, shift);
            return;
        }
    }

    public void MouseDown(short button, short shift, int x, int y)
    {
        if (m_MouseDownDelegate != null)
        {
            m_MouseDownDelegate(button, shift, x, y);
            return;
        }
    }

    public void MouseMove(short button, short shift, int x, int y)
    {
        if (m_MouseMoveDelegate != null)
        {
            m_MouseMoveDelegate(button, shift, x, y);
            return;
        }
    }

    public void MouseUp(short button, short shift, int x, int y)
    {
        if (m_MouseUpDelegate != null)
        {
            m_MouseUpDelegate(button, shift, x, y);
            return;
        }
    }

    public void OnChange(bool value)
    {
        if (m_OnChangeDelegate != null)
        {
            m_OnChangeDelegate(value);
            return;
        }
    }


        internal _DGXSwitchEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_ClickDelegate = null;
            this.m_KeyDownDelegate = null;
            this.m_KeyPressDelegate = null;
            this.m_KeyUpDelegate = null;
            this.m_MouseDownDelegate = null;
            this.m_MouseMoveDelegate = null;
            this.m_MouseUpDelegate = null;
            this.m_OnChangeDelegate = null;
        }
    }
}
