/*
 * Lets managed code subscribe to the status bar control's eight notifications through ordinary C#
 * events. IStatusBarXEvents_EventProvider wraps the control's IConnectionPointContainer. The first
 * add looks up the event connection point; every add then creates a fresh
 * IStatusBarXEvents_SinkHelper, advises it, stores the returned cookie and the handler in it, and
 * keeps it in a shared list. A remove finds the first sink holding an equal handler for that event
 * and unadvises its cookie; when that was the last sink in the list, it releases the connection
 * point so the next add starts over. Every add and remove accessor locks the provider object,
 * because they all share the list and the connection point.
 */
namespace MiteVo
{
	using System;
	using System.Collections;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;
	using System.Threading;

	[ComVisible(true)]
	[ComEventInterface(typeof(IStatusBarXEvents), typeof(IStatusBarXEvents_EventProvider))]
	public partial interface IStatusBarXEvents_Event
	{
		/// <summary>
		/// Each event carries the DispId that IStatusBarXEvents gives its method of the same name,
		/// which is the ID the status bar raises it under.
		/// </summary>
		[DispId(2)]
		[method: ComVisible(false)]
		event IStatusBarXEvents_OnClickEventHandler OnClick;
	}

	public partial interface IStatusBarXEvents_Event
	{
		[DispId(1)]
		[method: ComVisible(false)]
		event IStatusBarXEvents_OnActivateEventHandler OnActivate;
	}

	public partial interface IStatusBarXEvents_Event
	{
		[DispId(5)]
		[method: ComVisible(false)]
		event IStatusBarXEvents_OnDblClickEventHandler OnDblClick;
	}

	public partial interface IStatusBarXEvents_Event
	{
		[DispId(11)]
		[method: ComVisible(false)]
		event IStatusBarXEvents_OnKeyPressEventHandler OnKeyPress;
	}

	public partial interface IStatusBarXEvents_Event
	{
		[DispId(7)]
		[method: ComVisible(false)]
		event IStatusBarXEvents_OnDeactivateEventHandler OnDeactivate;
	}

	public partial interface IStatusBarXEvents_Event
	{
		[DispId(6)]
		[method: ComVisible(false)]
		event IStatusBarXEvents_OnDestroyEventHandler OnDestroy;
	}

	public partial interface IStatusBarXEvents_Event
	{
		[DispId(16)]
		[method: ComVisible(false)]
		event IStatusBarXEvents_OnPaintEventHandler OnPaint;
	}

	public partial interface IStatusBarXEvents_Event
	{
		[DispId(3)]
		[method: ComVisible(false)]
		event IStatusBarXEvents_OnCreateEventHandler OnCreate;
	}

	internal sealed partial class IStatusBarXEvents_EventProvider : IStatusBarXEvents_Event, IDisposable
	{
		/// <summary>
		/// The object the provider was built on. It is only queried in Init, so the connection
		/// point can be looked up again after a full release.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;

		/// <summary>
		/// Lists every sink currently advised, across all eight events. It is null before the first
		/// add and again after the last sink is removed, and its count before a removal decides
		/// whether the connection point is released.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// The connection point for the status bar's event interface. Null means it has not been
		/// looked up yet or has been released, which makes the next add call Init.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Looks up the connection point by interface ID and starts an empty sink list. The Guid
		/// constructor used here requires exactly 16 bytes, and those bytes alone decide which
		/// event interface the lookup asks for.
		/// </summary>
		private void Init()
		{
			IConnectionPoint connectionPoint = null;
			Guid riid = new Guid(new byte[]
			{
				146,
				132,
				202,
				165,
				169,
				78,
				157,
				67,
				161,
				62,
				71,
				80,
				132,
				237,
				70,
				90
			});
			// If the container cannot supply this connection point, the call throws.
			// m_ConnectionPoint is then still null, so the next add retries the lookup.
			this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out connectionPoint);
			this.m_ConnectionPoint = connectionPoint;
			// The list is created only here, so it exists exactly while a connection point is
			// held.
			this.m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// The add and remove accessors below share their shape with the seven other events; only
		/// the delegate field they set or compare differs.
		/// </summary>
		public event IStatusBarXEvents_OnActivateEventHandler OnActivate
		{
			add
			{
				// Locking the provider itself serialises this add with every other add and remove,
				// since all of them touch the same list and connection point.
				Monitor.Enter(this);
				try
				{
					// The lookup is lazy: no connection is made until the first handler of any
					// event is added, and again after the last one was removed.
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					// Every add gets its own sink and its own Advise call. Adding the same handler
					// twice therefore creates two connections and needs two removes.
					IStatusBarXEvents_SinkHelper iStatusBarXEvents_SinkHelper = new IStatusBarXEvents_SinkHelper();
					int dwCookie;
					// Advise runs before the handler is stored, so a notification arriving in
					// between reaches a sink whose field is still null and is ignored. If Advise
					// throws, the sink is never listed and the finally block still releases the
					// lock.
					this.m_ConnectionPoint.Advise(iStatusBarXEvents_SinkHelper, out dwCookie);
					iStatusBarXEvents_SinkHelper.m_dwCookie = dwCookie;
					iStatusBarXEvents_SinkHelper.m_OnActivateDelegate = value;
					this.m_aEventSinkHelpers.Add(iStatusBarXEvents_SinkHelper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				Monitor.Enter(this);
				try
				{
					// This is null when nothing was ever added or every sink was removed; the
					// remove then does nothing.
					if (this.m_aEventSinkHelpers != null)
					{
						// count is the number of sinks before removal, across all events. While
						// sinks for other events remain, it stays above 1 and the connection is
						// kept.
						int count = this.m_aEventSinkHelpers.Count;
						int i = 0;
						while (i < count)
						{
							IStatusBarXEvents_SinkHelper iStatusBarXEvents_SinkHelper = (IStatusBarXEvents_SinkHelper)this.m_aEventSinkHelpers[i];
							// Only sinks carrying an OnActivate handler are compared, using
							// delegate equality (same target and method), so a handler added to a
							// different event is never removed here. A handler that was never
							// added falls through the loop and nothing changes.
							if (iStatusBarXEvents_SinkHelper.m_OnActivateDelegate != null && iStatusBarXEvents_SinkHelper.m_OnActivateDelegate.Equals(value))
							{
								// The sink leaves the list and its cookie is unadvised; only the
								// first match goes, and the loop stops right after.
								this.m_aEventSinkHelpers.RemoveAt(i);
								this.m_ConnectionPoint.Unadvise(iStatusBarXEvents_SinkHelper.m_dwCookie);
								// Example: with one OnActivate sink and one OnPaint sink, count is
								// 2, so removing OnActivate keeps the connection. Removing OnPaint
								// next finds count 1 and releases it, and nulling both fields sends
								// the next add back through Init.
								if (count <= 1)
								{
									ConnectionPoints.Release(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							else
							{
								i++;
							}
						}
					}
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// This works like OnActivate, but the handler is kept in m_OnClickDelegate of its own
		/// sink.
		/// </summary>
		public event IStatusBarXEvents_OnClickEventHandler OnClick
		{
			add
			{
				Monitor.Enter(this);
				try
				{
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					IStatusBarXEvents_SinkHelper iStatusBarXEvents_SinkHelper = new IStatusBarXEvents_SinkHelper();
					int dwCookie;
					this.m_ConnectionPoint.Advise(iStatusBarXEvents_SinkHelper, out dwCookie);
					iStatusBarXEvents_SinkHelper.m_dwCookie = dwCookie;
					iStatusBarXEvents_SinkHelper.m_OnClickDelegate = value;
					this.m_aEventSinkHelpers.Add(iStatusBarXEvents_SinkHelper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				Monitor.Enter(this);
				try
				{
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						int i = 0;
						while (i < count)
						{
							IStatusBarXEvents_SinkHelper iStatusBarXEvents_SinkHelper = (IStatusBarXEvents_SinkHelper)this.m_aEventSinkHelpers[i];
							// Only sinks holding a click handler equal to value can match; other
							// events' sinks are skipped.
							if (iStatusBarXEvents_SinkHelper.m_OnClickDelegate != null && iStatusBarXEvents_SinkHelper.m_OnClickDelegate.Equals(value))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								this.m_ConnectionPoint.Unadvise(iStatusBarXEvents_SinkHelper.m_dwCookie);
								if (count <= 1)
								{
									// The connection point is released only when this click sink
									// was the sole entry left in the list.
									ConnectionPoints.Release(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							else
							{
								i++;
							}
						}
					}
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// This works like OnActivate, using the m_OnCreateDelegate field of a new sink for each
		/// add.
		/// </summary>
		public event IStatusBarXEvents_OnCreateEventHandler OnCreate
		{
			add
			{
				Monitor.Enter(this);
				try
				{
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					IStatusBarXEvents_SinkHelper iStatusBarXEvents_SinkHelper = new IStatusBarXEvents_SinkHelper();
					int dwCookie;
					this.m_ConnectionPoint.Advise(iStatusBarXEvents_SinkHelper, out dwCookie);
					iStatusBarXEvents_SinkHelper.m_dwCookie = dwCookie;
					iStatusBarXEvents_SinkHelper.m_OnCreateDelegate = value;
					this.m_aEventSinkHelpers.Add(iStatusBarXEvents_SinkHelper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				Monitor.Enter(this);
				try
				{
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						int i = 0;
						while (i < count)
						{
							IStatusBarXEvents_SinkHelper iStatusBarXEvents_SinkHelper = (IStatusBarXEvents_SinkHelper)this.m_aEventSinkHelpers[i];
							// Only a matching create handler is removed, and only the first one
							// found, even if the same delegate was added twice.
							if (iStatusBarXEvents_SinkHelper.m_OnCreateDelegate != null && iStatusBarXEvents_SinkHelper.m_OnCreateDelegate.Equals(value))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								this.m_ConnectionPoint.Unadvise(iStatusBarXEvents_SinkHelper.m_dwCookie);
								if (count <= 1)
								{
									ConnectionPoints.Release(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							else
							{
								i++;
							}
						}
					}
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// This works like OnActivate, storing the handler in m_OnDblClickDelegate.
		/// </summary>
		public event IStatusBarXEvents_OnDblClickEventHandler OnDblClick
		{
			add
			{
				Monitor.Enter(this);
				try
				{
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					IStatusBarXEvents_SinkHelper iStatusBarXEvents_SinkHelper = new IStatusBarXEvents_SinkHelper();
					int dwCookie;
					this.m_ConnectionPoint.Advise(iStatusBarXEvents_SinkHelper, out dwCookie);
					iStatusBarXEvents_SinkHelper.m_dwCookie = dwCookie;
					iStatusBarXEvents_SinkHelper.m_OnDblClickDelegate = value;
					this.m_aEventSinkHelpers.Add(iStatusBarXEvents_SinkHelper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				Monitor.Enter(this);
				try
				{
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						int i = 0;
						while (i < count)
						{
							IStatusBarXEvents_SinkHelper iStatusBarXEvents_SinkHelper = (IStatusBarXEvents_SinkHelper)this.m_aEventSinkHelpers[i];
							// A double-click sink is removed only when its stored delegate equals
							// value; a null field never matches.
							if (iStatusBarXEvents_SinkHelper.m_OnDblClickDelegate != null && iStatusBarXEvents_SinkHelper.m_OnDblClickDelegate.Equals(value))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								this.m_ConnectionPoint.Unadvise(iStatusBarXEvents_SinkHelper.m_dwCookie);
								if (count <= 1)
								{
									ConnectionPoints.Release(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							else
							{
								i++;
							}
						}
					}
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// This works like OnActivate, storing the handler in m_OnDestroyDelegate.
		/// </summary>
		public event IStatusBarXEvents_OnDestroyEventHandler OnDestroy
		{
			add
			{
				Monitor.Enter(this);
				try
				{
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					IStatusBarXEvents_SinkHelper iStatusBarXEvents_SinkHelper = new IStatusBarXEvents_SinkHelper();
					int dwCookie;
					this.m_ConnectionPoint.Advise(iStatusBarXEvents_SinkHelper, out dwCookie);
					iStatusBarXEvents_SinkHelper.m_dwCookie = dwCookie;
					iStatusBarXEvents_SinkHelper.m_OnDestroyDelegate = value;
					this.m_aEventSinkHelpers.Add(iStatusBarXEvents_SinkHelper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				Monitor.Enter(this);
				try
				{
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						int i = 0;
						while (i < count)
						{
							IStatusBarXEvents_SinkHelper iStatusBarXEvents_SinkHelper = (IStatusBarXEvents_SinkHelper)this.m_aEventSinkHelpers[i];
							if (iStatusBarXEvents_SinkHelper.m_OnDestroyDelegate != null && iStatusBarXEvents_SinkHelper.m_OnDestroyDelegate.Equals(value))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								this.m_ConnectionPoint.Unadvise(iStatusBarXEvents_SinkHelper.m_dwCookie);
								if (count <= 1)
								{
									// Releasing here leaves the provider with no connection; a
									// later add of any event looks the connection point up afresh.
									ConnectionPoints.Release(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							else
							{
								i++;
							}
						}
					}
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// This works like OnActivate, storing the handler in m_OnDeactivateDelegate.
		/// </summary>
		public event IStatusBarXEvents_OnDeactivateEventHandler OnDeactivate
		{
			add
			{
				Monitor.Enter(this);
				try
				{
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					IStatusBarXEvents_SinkHelper iStatusBarXEvents_SinkHelper = new IStatusBarXEvents_SinkHelper();
					int dwCookie;
					this.m_ConnectionPoint.Advise(iStatusBarXEvents_SinkHelper, out dwCookie);
					iStatusBarXEvents_SinkHelper.m_dwCookie = dwCookie;
					iStatusBarXEvents_SinkHelper.m_OnDeactivateDelegate = value;
					this.m_aEventSinkHelpers.Add(iStatusBarXEvents_SinkHelper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				Monitor.Enter(this);
				try
				{
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						int i = 0;
						while (i < count)
						{
							IStatusBarXEvents_SinkHelper iStatusBarXEvents_SinkHelper = (IStatusBarXEvents_SinkHelper)this.m_aEventSinkHelpers[i];
							// Only deactivate handlers equal to value are matched; sinks for other
							// events stay connected.
							if (iStatusBarXEvents_SinkHelper.m_OnDeactivateDelegate != null && iStatusBarXEvents_SinkHelper.m_OnDeactivateDelegate.Equals(value))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								this.m_ConnectionPoint.Unadvise(iStatusBarXEvents_SinkHelper.m_dwCookie);
								if (count <= 1)
								{
									ConnectionPoints.Release(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							else
							{
								i++;
							}
						}
					}
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// This works like OnActivate, storing the argument-less key-press handler in
		/// m_OnKeyPressDelegate.
		/// </summary>
		public event IStatusBarXEvents_OnKeyPressEventHandler OnKeyPress
		{
			add
			{
				Monitor.Enter(this);
				try
				{
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					IStatusBarXEvents_SinkHelper iStatusBarXEvents_SinkHelper = new IStatusBarXEvents_SinkHelper();
					int dwCookie;
					this.m_ConnectionPoint.Advise(iStatusBarXEvents_SinkHelper, out dwCookie);
					iStatusBarXEvents_SinkHelper.m_dwCookie = dwCookie;
					iStatusBarXEvents_SinkHelper.m_OnKeyPressDelegate = value;
					this.m_aEventSinkHelpers.Add(iStatusBarXEvents_SinkHelper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				Monitor.Enter(this);
				try
				{
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						int i = 0;
						while (i < count)
						{
							IStatusBarXEvents_SinkHelper iStatusBarXEvents_SinkHelper = (IStatusBarXEvents_SinkHelper)this.m_aEventSinkHelpers[i];
							// Matching is by delegate equality, so removing needs the same target
							// and method that was added.
							if (iStatusBarXEvents_SinkHelper.m_OnKeyPressDelegate != null && iStatusBarXEvents_SinkHelper.m_OnKeyPressDelegate.Equals(value))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								this.m_ConnectionPoint.Unadvise(iStatusBarXEvents_SinkHelper.m_dwCookie);
								if (count <= 1)
								{
									ConnectionPoints.Release(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							else
							{
								i++;
							}
						}
					}
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// This works like OnActivate, storing the handler in m_OnPaintDelegate; paint sinks are
		/// compared only by that field when removing.
		/// </summary>
		public event IStatusBarXEvents_OnPaintEventHandler OnPaint
		{
			add
			{
				Monitor.Enter(this);
				try
				{
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					IStatusBarXEvents_SinkHelper iStatusBarXEvents_SinkHelper = new IStatusBarXEvents_SinkHelper();
					int dwCookie;
					this.m_ConnectionPoint.Advise(iStatusBarXEvents_SinkHelper, out dwCookie);
					iStatusBarXEvents_SinkHelper.m_dwCookie = dwCookie;
					iStatusBarXEvents_SinkHelper.m_OnPaintDelegate = value;
					this.m_aEventSinkHelpers.Add(iStatusBarXEvents_SinkHelper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				Monitor.Enter(this);
				try
				{
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						int i = 0;
						while (i < count)
						{
							IStatusBarXEvents_SinkHelper iStatusBarXEvents_SinkHelper = (IStatusBarXEvents_SinkHelper)this.m_aEventSinkHelpers[i];
							if (iStatusBarXEvents_SinkHelper.m_OnPaintDelegate != null && iStatusBarXEvents_SinkHelper.m_OnPaintDelegate.Equals(value))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								this.m_ConnectionPoint.Unadvise(iStatusBarXEvents_SinkHelper.m_dwCookie);
								if (count <= 1)
								{
									// When the last sink of any kind is removed, the connection
									// point is released and both fields are reset.
									ConnectionPoints.Release(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							else
							{
								i++;
							}
						}
					}
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// The constructor only casts and stores the container; nothing is connected until the
		/// first add. The cast throws InvalidCastException if the object does not implement
		/// IConnectionPointContainer.
		/// </summary>
		public IStatusBarXEvents_EventProvider(object ConnectionPointContainer)
		{
			this.m_ConnectionPointContainer = (IConnectionPointContainer)ConnectionPointContainer;
		}

		public void Dispose()
		{
			this.Disconnect();
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Unadvises every sink still connected and releases the connection point.
		/// </summary>
		~IStatusBarXEvents_EventProvider()
		{
			this.Disconnect();
		}

		private void Disconnect()
		{
			lock (this)
			{
				ConnectionPoints.UnadviseAll(this.m_ConnectionPoint, this.m_aEventSinkHelpers, sink => ((IStatusBarXEvents_SinkHelper)sink).m_dwCookie);
				this.m_ConnectionPoint = null;
				this.m_aEventSinkHelpers = null;
			}
		}
	}
}
