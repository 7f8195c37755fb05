/*
 * Lets .NET handlers subscribe to the events of a COM source object, reached through that object's
 * connection point container. On first use, each add_ method looks up one connection point. It
 * then creates a fresh sink helper for the handler, advises it to get a cookie, and keeps the
 * helper in a list shared by all event kinds. Each remove_ method finds the first helper holding
 * an equal delegate of its kind and unadvises its cookie; when that helper was the last one, it
 * also releases the connection point and drops the list, so the next add starts over. All methods,
 * the finalizer included, lock on this instance, and Dispose runs the finalizer's cleanup at once.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace GADGETXLIB2Lib
{
	internal sealed partial class _DGXMeterEvents_EventProvider : _DGXMeterEvents_Event, IDisposable
	{
		/// <summary>
		/// Supplied by the constructor and used only by Init to look up the connection point.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;

		/// <summary>
		/// Holds one helper per added handler, whatever its event kind. It is null until the first
		/// add, and null again after the last remove or after cleanup, which is exactly when
		/// m_ConnectionPoint is null.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// Null means not connected; every add_ method tests it to decide whether Init must run
		/// first.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Only the add_ methods call this, under the instance lock and only while unconnected, so
		/// the new list never replaces one that still holds advised helpers.
		/// </summary>
		private void Init()
		{
			IConnectionPoint conn_point = null;
			// Interface ID of the event interface whose connection point is wanted, built from its
			// 16 raw bytes.
			Guid iid = new Guid(new byte[] { 139, 84, 26, 217, 33, 234, 183, 78, 145, 40, 24, 158, 4, 175, 244, 191 });
			// The single connection point found here serves every event kind this provider
			// exposes.
			this.m_ConnectionPointContainer.FindConnectionPoint(ref iid, out conn_point);
			this.m_ConnectionPoint = conn_point;
			this.m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// Subscribes one OnChange handler. Adding the same handler twice advises two separate
		/// sinks, and each one needs its own remove.
		/// </summary>
		public void add_OnChange(_DGXMeterEvents_OnChangeEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				// A new sink per handler gives each subscription its own cookie, so it can be
				// unadvised alone.
				_DGXMeterEvents_SinkHelper sink_helper = new _DGXMeterEvents_SinkHelper();
				int cookie = 0;
				// If Advise throws, the helper is never added to the list and the finally block
				// still releases the lock.
				this.m_ConnectionPoint.Advise(sink_helper, out cookie);
				sink_helper.m_dwCookie = cookie;
				// Only the OnChange slot is set. The helper's other delegate fields stay null,
				// which is what makes the remove_ methods for the other events skip it.
				sink_helper.m_OnChangeDelegate = value;
				this.m_aEventSinkHelpers.Add(sink_helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes the first helper whose OnChange delegate equals value. A handler that was
		/// never added, or a call made before any add, changes nothing.
		/// </summary>
		public void remove_OnChange(_DGXMeterEvents_OnChangeEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					// The count is taken before removal, so a limit of 1 means the matched helper
					// is the only one left. Example: with three helpers the limit is 3 and only
					// that helper goes; with one helper the connection point is released as well.
					int limit = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < limit; i++)
					{
						_DGXMeterEvents_SinkHelper sink_helper = ((_DGXMeterEvents_SinkHelper)this.m_aEventSinkHelpers[i]);
						// Delegate equality compares target and method, so a new delegate built
						// from the same method and object still matches.
						if (sink_helper.m_OnChangeDelegate != null && sink_helper.m_OnChangeDelegate.Equals(value))
						{
							// Removing by index inside the loop is harmless because the loop
							// breaks right after.
							this.m_aEventSinkHelpers.RemoveAt(i);
							// The cookie saved at Advise tells the source which sink to stop
							// calling.
							this.m_ConnectionPoint.Unadvise(sink_helper.m_dwCookie);
							if (limit <= 1)
							{
								// Releasing here and nulling both fields returns the provider to
								// its unconnected state, so the next add_ call runs Init again.
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							// Only the first match goes, so duplicates of one handler need one
							// remove each.
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same steps as add_OnChange, but the handler goes into the Click slot of its own helper.
		/// </summary>
		public void add_Click(_DGXMeterEvents_ClickEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_DGXMeterEvents_SinkHelper sink_helper = new _DGXMeterEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(sink_helper, out cookie);
				sink_helper.m_dwCookie = cookie;
				sink_helper.m_ClickDelegate = value;
				this.m_aEventSinkHelpers.Add(sink_helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same matching and last-helper release as remove_OnChange, checked only against the Click
		/// slot.
		/// </summary>
		public void remove_Click(_DGXMeterEvents_ClickEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int limit = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < limit; i++)
					{
						_DGXMeterEvents_SinkHelper sink_helper = ((_DGXMeterEvents_SinkHelper)this.m_aEventSinkHelpers[i]);
						if (sink_helper.m_ClickDelegate != null && sink_helper.m_ClickDelegate.Equals(value))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(sink_helper.m_dwCookie);
							if (limit <= 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same steps as add_OnChange, storing the handler in the DblClick slot.
		/// </summary>
		public void add_DblClick(_DGXMeterEvents_DblClickEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_DGXMeterEvents_SinkHelper sink_helper = new _DGXMeterEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(sink_helper, out cookie);
				sink_helper.m_dwCookie = cookie;
				sink_helper.m_DblClickDelegate = value;
				this.m_aEventSinkHelpers.Add(sink_helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same as remove_OnChange, matching on the DblClick slot; the release happens whichever
		/// kind the last helper was.
		/// </summary>
		public void remove_DblClick(_DGXMeterEvents_DblClickEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int limit = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < limit; i++)
					{
						_DGXMeterEvents_SinkHelper sink_helper = ((_DGXMeterEvents_SinkHelper)this.m_aEventSinkHelpers[i]);
						if (sink_helper.m_DblClickDelegate != null && sink_helper.m_DblClickDelegate.Equals(value))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(sink_helper.m_dwCookie);
							if (limit <= 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same steps as add_OnChange, storing the handler in the KeyDown slot.
		/// </summary>
		public void add_KeyDown(_DGXMeterEvents_KeyDownEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_DGXMeterEvents_SinkHelper sink_helper = new _DGXMeterEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(sink_helper, out cookie);
				sink_helper.m_dwCookie = cookie;
				sink_helper.m_KeyDownDelegate = value;
				this.m_aEventSinkHelpers.Add(sink_helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same as remove_OnChange, matching on the KeyDown slot only.
		/// </summary>
		public void remove_KeyDown(_DGXMeterEvents_KeyDownEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int limit = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < limit; i++)
					{
						_DGXMeterEvents_SinkHelper sink_helper = ((_DGXMeterEvents_SinkHelper)this.m_aEventSinkHelpers[i]);
						if (sink_helper.m_KeyDownDelegate != null && sink_helper.m_KeyDownDelegate.Equals(value))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(sink_helper.m_dwCookie);
							if (limit <= 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same steps as add_OnChange, storing the handler in the KeyPress slot.
		/// </summary>
		public void add_KeyPress(_DGXMeterEvents_KeyPressEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_DGXMeterEvents_SinkHelper sink_helper = new _DGXMeterEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(sink_helper, out cookie);
				sink_helper.m_dwCookie = cookie;
				sink_helper.m_KeyPressDelegate = value;
				this.m_aEventSinkHelpers.Add(sink_helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same as remove_OnChange, matching on the KeyPress slot only.
		/// </summary>
		public void remove_KeyPress(_DGXMeterEvents_KeyPressEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int limit = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < limit; i++)
					{
						_DGXMeterEvents_SinkHelper sink_helper = ((_DGXMeterEvents_SinkHelper)this.m_aEventSinkHelpers[i]);
						if (sink_helper.m_KeyPressDelegate != null && sink_helper.m_KeyPressDelegate.Equals(value))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(sink_helper.m_dwCookie);
							if (limit <= 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same steps as add_OnChange, storing the handler in the KeyUp slot.
		/// </summary>
		public void add_KeyUp(_DGXMeterEvents_KeyUpEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_DGXMeterEvents_SinkHelper sink_helper = new _DGXMeterEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(sink_helper, out cookie);
				sink_helper.m_dwCookie = cookie;
				sink_helper.m_KeyUpDelegate = value;
				this.m_aEventSinkHelpers.Add(sink_helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same as remove_OnChange, matching on the KeyUp slot only.
		/// </summary>
		public void remove_KeyUp(_DGXMeterEvents_KeyUpEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int limit = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < limit; i++)
					{
						_DGXMeterEvents_SinkHelper sink_helper = ((_DGXMeterEvents_SinkHelper)this.m_aEventSinkHelpers[i]);
						if (sink_helper.m_KeyUpDelegate != null && sink_helper.m_KeyUpDelegate.Equals(value))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(sink_helper.m_dwCookie);
							if (limit <= 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same steps as add_OnChange, storing the handler in the MouseDown slot.
		/// </summary>
		public void add_MouseDown(_DGXMeterEvents_MouseDownEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_DGXMeterEvents_SinkHelper sink_helper = new _DGXMeterEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(sink_helper, out cookie);
				sink_helper.m_dwCookie = cookie;
				sink_helper.m_MouseDownDelegate = value;
				this.m_aEventSinkHelpers.Add(sink_helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same as remove_OnChange, matching on the MouseDown slot only.
		/// </summary>
		public void remove_MouseDown(_DGXMeterEvents_MouseDownEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int limit = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < limit; i++)
					{
						_DGXMeterEvents_SinkHelper sink_helper = ((_DGXMeterEvents_SinkHelper)this.m_aEventSinkHelpers[i]);
						if (sink_helper.m_MouseDownDelegate != null && sink_helper.m_MouseDownDelegate.Equals(value))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(sink_helper.m_dwCookie);
							if (limit <= 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same steps as add_OnChange, storing the handler in the MouseMove slot.
		/// </summary>
		public void add_MouseMove(_DGXMeterEvents_MouseMoveEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_DGXMeterEvents_SinkHelper sink_helper = new _DGXMeterEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(sink_helper, out cookie);
				sink_helper.m_dwCookie = cookie;
				sink_helper.m_MouseMoveDelegate = value;
				this.m_aEventSinkHelpers.Add(sink_helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same as remove_OnChange, matching on the MouseMove slot only.
		/// </summary>
		public void remove_MouseMove(_DGXMeterEvents_MouseMoveEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int limit = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < limit; i++)
					{
						_DGXMeterEvents_SinkHelper sink_helper = ((_DGXMeterEvents_SinkHelper)this.m_aEventSinkHelpers[i]);
						if (sink_helper.m_MouseMoveDelegate != null && sink_helper.m_MouseMoveDelegate.Equals(value))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(sink_helper.m_dwCookie);
							if (limit <= 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same steps as add_OnChange, storing the handler in the MouseUp slot.
		/// </summary>
		public void add_MouseUp(_DGXMeterEvents_MouseUpEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_DGXMeterEvents_SinkHelper sink_helper = new _DGXMeterEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(sink_helper, out cookie);
				sink_helper.m_dwCookie = cookie;
				sink_helper.m_MouseUpDelegate = value;
				this.m_aEventSinkHelpers.Add(sink_helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same as remove_OnChange, matching on the MouseUp slot only.
		/// </summary>
		public void remove_MouseUp(_DGXMeterEvents_MouseUpEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int limit = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < limit; i++)
					{
						_DGXMeterEvents_SinkHelper sink_helper = ((_DGXMeterEvents_SinkHelper)this.m_aEventSinkHelpers[i]);
						if (sink_helper.m_MouseUpDelegate != null && sink_helper.m_MouseUpDelegate.Equals(value))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(sink_helper.m_dwCookie);
							if (limit <= 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Only stores the container, and the cast throws if the object does not expose
		/// IConnectionPointContainer. No connection point is looked up until the first add.
		/// </summary>
		public _DGXMeterEvents_EventProvider(object container)
		{
			this.m_ConnectionPointContainer = (IConnectionPointContainer)container;
		}

		/// <summary>
		/// The cleanup that Dispose runs, or the collector when Dispose was not called: every sink
		/// still advised is unadvised and the connection point is released.
		/// </summary>
		~_DGXMeterEvents_EventProvider()
		{
			// Takes the same lock as the add_ and remove_ methods, so when reached through Dispose
			// the cleanup cannot interleave with a subscription change.
			System.Threading.Monitor.Enter(this);
			try
			{
				// After one run this field is null, so a later run does nothing and Dispose may be
				// called more than once.
				if (this.m_ConnectionPoint != null)
				{
					// Unadvises each remaining helper, whatever its event kind, before the
					// connection point is released once.
					foreach (_DGXMeterEvents_SinkHelper h in this.m_aEventSinkHelpers)
					{
						this.m_ConnectionPoint.Unadvise(h.m_dwCookie);
					}
					Marshal.ReleaseComObject(this.m_ConnectionPoint);
					this.m_ConnectionPoint = null;
					this.m_aEventSinkHelpers = null;
				}
			}
			catch (Exception)
			{
				// A finalizer must not throw: a control already gone leaves nothing to release.
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		public void Dispose()
		{
			// C# code cannot call a finalizer directly, so the finalizer body is invoked through
			// reflection; its cleanup therefore runs now, on the caller's thread.
			typeof(_DGXMeterEvents_EventProvider).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
			// Keeps the collector from running the same cleanup again later.
			GC.SuppressFinalize(this);
		}
	}
}
