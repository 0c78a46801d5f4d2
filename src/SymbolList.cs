/*
 * Lets managed code subscribe to the symbol list control's single OnListFromServer notification as
 * a C# event. The provider looks up the control's connection point on the first add. Each add then
 * advises a new ISymbolListControlEvents_SinkHelper that forwards the call to one stored handler.
 * Each remove unadvises the first sink whose handler is equal, and when it was the last sink it
 * releases the connection point. Add and remove are serialised by locking the provider.
 */
namespace MiteVo
{
	using System;
	using System.Collections;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;
	using System.Threading;

	[ComVisible(true)]
	public delegate void ISymbolListControlEvents_OnListFromServerEventHandler();

	[ComVisible(true)]
	[ComEventInterface(typeof(ISymbolListControlEvents), typeof(ISymbolListControlEvents_EventProvider))]
	public interface ISymbolListControlEvents_Event
	{
		[DispId(1)]
		[method: ComVisible(false)]
		event ISymbolListControlEvents_OnListFromServerEventHandler OnListFromServer;
	}

	/// <summary>
	/// Each sink holds one handler and the cookie of its own connection; the control calls
	/// OnListFromServer on it.
	/// </summary>
	[ComVisible(true), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class ISymbolListControlEvents_SinkHelper : ISymbolListControlEvents
	{
		public ISymbolListControlEvents_OnListFromServerEventHandler m_OnListFromServerDelegate;

		/// <summary>
		/// Holds the Advise cookie, stored by the provider after connecting and passed back to
		/// Unadvise on removal.
		/// </summary>
		public int m_dwCookie;

		public void OnListFromServer()
		{
			if (this.m_OnListFromServerDelegate != null)
			{
				this.m_OnListFromServerDelegate();
			}
		}

		internal ISymbolListControlEvents_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_OnListFromServerDelegate = null;
		}
	}

	internal sealed partial class ISymbolListControlEvents_EventProvider : ISymbolListControlEvents_Event, IDisposable
	{
		private IConnectionPointContainer m_ConnectionPointContainer;

		/// <summary>
		/// Holds the advised sinks. It is null until the first add and again after the last remove,
		/// so the count seen at removal decides whether to release the connection.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;

		private IConnectionPoint m_ConnectionPoint;

		private void Init()
		{
			IConnectionPoint connectionPoint = null;
			// The 16 bytes name the event interface to look up; Guid(byte[]) accepts exactly 16.
			Guid riid = new Guid(new byte[]
			{
				237,
				189,
				250,
				176,
				172,
				107,
				229,
				72,
				161,
				182,
				211,
				239,
				0,
				83,
				45,
				159
			});
			// A failed lookup throws before m_ConnectionPoint is set, so it stays null and the
			// next add retries.
			this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out connectionPoint);
			this.m_ConnectionPoint = connectionPoint;
			this.m_aEventSinkHelpers = new ArrayList();
		}

		public event ISymbolListControlEvents_OnListFromServerEventHandler OnListFromServer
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
					ISymbolListControlEvents_SinkHelper iSymbolListControlEvents_SinkHelper = new ISymbolListControlEvents_SinkHelper();
					int dwCookie;
					// Advise comes before the handler is stored, so a notification in that gap is
					// ignored. The same handler added twice gets two sinks and two cookies.
					this.m_ConnectionPoint.Advise(iSymbolListControlEvents_SinkHelper, out dwCookie);
					iSymbolListControlEvents_SinkHelper.m_dwCookie = dwCookie;
					iSymbolListControlEvents_SinkHelper.m_OnListFromServerDelegate = value;
					this.m_aEventSinkHelpers.Add(iSymbolListControlEvents_SinkHelper);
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
						// count is the number of sinks before removal. When it is 1, the matched
						// sink was the last one, so the connection point is released and Init runs
						// again on the next add.
						int count = this.m_aEventSinkHelpers.Count;
						int i = 0;
						while (i < count)
						{
							ISymbolListControlEvents_SinkHelper iSymbolListControlEvents_SinkHelper = (ISymbolListControlEvents_SinkHelper)this.m_aEventSinkHelpers[i];
							// Delegate equality decides the match; a handler never added leaves
							// everything unchanged.
							if (iSymbolListControlEvents_SinkHelper.m_OnListFromServerDelegate != null && iSymbolListControlEvents_SinkHelper.m_OnListFromServerDelegate.Equals(value))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								this.m_ConnectionPoint.Unadvise(iSymbolListControlEvents_SinkHelper.m_dwCookie);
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
		/// Only stores the container, casting it to IConnectionPointContainer, which throws if the
		/// object does not implement that interface.
		/// </summary>
		public ISymbolListControlEvents_EventProvider(object ConnectionPointContainer)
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
		~ISymbolListControlEvents_EventProvider()
		{
			this.Disconnect();
		}

		private void Disconnect()
		{
			lock (this)
			{
				ConnectionPoints.UnadviseAll(this.m_ConnectionPoint, this.m_aEventSinkHelpers, sink => ((ISymbolListControlEvents_SinkHelper)sink).m_dwCookie);
				this.m_ConnectionPoint = null;
				this.m_aEventSinkHelpers = null;
			}
		}
	}
}
