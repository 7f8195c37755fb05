/*
 * Receives events from two COM event interfaces and relays each one to a matching delegate field.
 * Each sink class implements its event interface, and when the event source calls one of its
 * methods, the method reads the matching delegate field and invokes it only if it is set, so
 * events with no handler are ignored. All delegate fields and the cookie are public, start as null
 * or zero, and are assigned by code outside these classes. The light sink mirrors the button sink
 * but has no OnChange event.
 */
namespace GADGETXLIB1Lib
{
	using System.Runtime.InteropServices;
    /// <summary>
    /// FHidden marks the type hidden in the type library, and ClassInterfaceType.None means COM
    /// sees only the implemented event interface, not a generated class interface.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
	public sealed class _DGXIllumButtonEvents_SinkHelper : _DGXIllumButtonEvents
	{
		/// <summary>
		/// The constructor is internal, so only code in this assembly can create a sink; every
		/// handler starts unset.
		/// </summary>
		internal _DGXIllumButtonEvents_SinkHelper()
		{
			// Nothing in this class reads the cookie; zero is just its starting value until
			// outside code stores one.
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

		public void Click()
		{
			// Copying the field into a local before the null check means a handler cleared by
			// another thread between the check and the call cannot cause a null invocation.
			_DGXIllumButtonEvents_ClickEventHandler clickDelegate = this.m_ClickDelegate;
			if (clickDelegate != null)
			{
				clickDelegate();
			}
		}

		/// <summary>
		/// Because keyCode is passed by ref, a handler that changes it, for example setting it to
		/// 0, hands the new value back to the caller of KeyDown.
		/// </summary>
		public void KeyDown(ref short keyCode, short shift)
		{
			_DGXIllumButtonEvents_KeyDownEventHandler keyDownDelegate = this.m_KeyDownDelegate;
			if (keyDownDelegate != null)
			{
				keyDownDelegate(ref keyCode, shift);
			}
		}

		public void KeyPress(ref short keyAscii)
		{
			_DGXIllumButtonEvents_KeyPressEventHandler keyPressDelegate = this.m_KeyPressDelegate;
			if (keyPressDelegate != null)
			{
				keyPressDelegate(ref keyAscii);
			}
		}

		public void KeyUp(ref short keyCode, short shift)
		{
			_DGXIllumButtonEvents_KeyUpEventHandler keyUpDelegate = this.m_KeyUpDelegate;
			if (keyUpDelegate != null)
			{
				keyUpDelegate(ref keyCode, shift);
			}
		}

		public void MouseDown(short button, short shift, int x, int y)
		{
			_DGXIllumButtonEvents_MouseDownEventHandler mouseDownDelegate = this.m_MouseDownDelegate;
			if (mouseDownDelegate != null)
			{
				mouseDownDelegate(button, shift, x, y);
			}
		}

		public void MouseMove(short button, short shift, int x, int y)
		{
			_DGXIllumButtonEvents_MouseMoveEventHandler mouseMoveDelegate = this.m_MouseMoveDelegate;
			if (mouseMoveDelegate != null)
			{
				mouseMoveDelegate(button, shift, x, y);
			}
		}

		public void MouseUp(short button, short shift, int x, int y)
		{
			_DGXIllumButtonEvents_MouseUpEventHandler mouseUpDelegate = this.m_MouseUpDelegate;
			if (mouseUpDelegate != null)
			{
				mouseUpDelegate(button, shift, x, y);
			}
		}

		/// <summary>
		/// The six flags come in value-and-changed pairs for the value, the button-down state and
		/// the lamp state, and they are forwarded to the handler unchanged.
		/// </summary>
		public void OnChange(bool value, bool valueChanged, bool buttonDown, bool buttonDownChanged, bool lampOn, bool lampOnChanged)
		{
			_DGXIllumButtonEvents_OnChangeEventHandler onChangeDelegate = this.m_OnChangeDelegate;
			if (onChangeDelegate != null)
			{
				onChangeDelegate(value, valueChanged, buttonDown, buttonDownChanged, lampOn, lampOnChanged);
			}
		}

		/// <summary>
		/// A delegate field may hold a combined multicast delegate, in which case a single event
		/// call invokes every combined handler in order.
		/// </summary>
		public _DGXIllumButtonEvents_ClickEventHandler m_ClickDelegate;

		public _DGXIllumButtonEvents_KeyDownEventHandler m_KeyDownDelegate;

		public _DGXIllumButtonEvents_KeyPressEventHandler m_KeyPressDelegate;

		public _DGXIllumButtonEvents_KeyUpEventHandler m_KeyUpDelegate;

		public _DGXIllumButtonEvents_MouseDownEventHandler m_MouseDownDelegate;

		public _DGXIllumButtonEvents_MouseMoveEventHandler m_MouseMoveDelegate;

		public _DGXIllumButtonEvents_MouseUpEventHandler m_MouseUpDelegate;

		public _DGXIllumButtonEvents_OnChangeEventHandler m_OnChangeDelegate;

		/// <summary>
		/// Holds the cookie stored by outside code; this class only sets it to zero.
		/// </summary>
		public int m_dwCookie;
	}

    /// <summary>
    /// Same forwarding pattern as the button sink, with the same null-check-before-invoke rule, but
    /// with seven events and no OnChange.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
	public sealed class _DGXLightEvents_SinkHelper : _DGXLightEvents
	{
		internal _DGXLightEvents_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_ClickDelegate = null;
			this.m_KeyDownDelegate = null;
			this.m_KeyPressDelegate = null;
			this.m_KeyUpDelegate = null;
			this.m_MouseDownDelegate = null;
			this.m_MouseMoveDelegate = null;
			this.m_MouseUpDelegate = null;
		}

		public void Click()
		{
			_DGXLightEvents_ClickEventHandler clickDelegate = this.m_ClickDelegate;
			if (clickDelegate != null)
			{
				clickDelegate();
			}
		}

		public void KeyDown(ref short keyCode, short shift)
		{
			_DGXLightEvents_KeyDownEventHandler keyDownDelegate = this.m_KeyDownDelegate;
			if (keyDownDelegate != null)
			{
				keyDownDelegate(ref keyCode, shift);
			}
		}

		/// <summary>
		/// A handler can rewrite keyAscii, and the new value flows back to the caller through the
		/// ref parameter.
		/// </summary>
		public void KeyPress(ref short keyAscii)
		{
			_DGXLightEvents_KeyPressEventHandler keyPressDelegate = this.m_KeyPressDelegate;
			if (keyPressDelegate != null)
			{
				keyPressDelegate(ref keyAscii);
			}
		}

		public void KeyUp(ref short keyCode, short shift)
		{
			_DGXLightEvents_KeyUpEventHandler keyUpDelegate = this.m_KeyUpDelegate;
			if (keyUpDelegate != null)
			{
				keyUpDelegate(ref keyCode, shift);
			}
		}

		public void MouseDown(short button, short shift, int x, int y)
		{
			_DGXLightEvents_MouseDownEventHandler mouseDownDelegate = this.m_MouseDownDelegate;
			if (mouseDownDelegate != null)
			{
				mouseDownDelegate(button, shift, x, y);
			}
		}

		public void MouseMove(short button, short shift, int x, int y)
		{
			_DGXLightEvents_MouseMoveEventHandler mouseMoveDelegate = this.m_MouseMoveDelegate;
			if (mouseMoveDelegate != null)
			{
				mouseMoveDelegate(button, shift, x, y);
			}
		}

		public void MouseUp(short button, short shift, int x, int y)
		{
			_DGXLightEvents_MouseUpEventHandler mouseUpDelegate = this.m_MouseUpDelegate;
			if (mouseUpDelegate != null)
			{
				mouseUpDelegate(button, shift, x, y);
			}
		}

		public _DGXLightEvents_ClickEventHandler m_ClickDelegate;

		public _DGXLightEvents_KeyDownEventHandler m_KeyDownDelegate;

		public _DGXLightEvents_KeyPressEventHandler m_KeyPressDelegate;

		public _DGXLightEvents_KeyUpEventHandler m_KeyUpDelegate;

		public _DGXLightEvents_MouseDownEventHandler m_MouseDownDelegate;

		public _DGXLightEvents_MouseMoveEventHandler m_MouseMoveDelegate;

		public _DGXLightEvents_MouseUpEventHandler m_MouseUpDelegate;

		/// <summary>
		/// As in the button sink, the cookie is only written here, set to zero in the constructor.
		/// </summary>
		public int m_dwCookie;
	}
}
