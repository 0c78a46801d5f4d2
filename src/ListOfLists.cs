/*
 * Lets managed code subscribe to the list-of-lists control's OnUpdate notification as a C# event.
 * The provider finds the control's connection point lazily on the first add. Each add advises its
 * own IListOfListsEvents_SinkHelper carrying one handler and that connection's cookie. A remove
 * unadvises the first sink with an equal handler and, once no sinks remain, releases the
 * connection point. A lock on the provider keeps adds and removes from overlapping.
 */
namespace MiteVo
{
	using System;
	using System.Collections;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;
	using System.Threading;

	[ComVisible(true)]
	public delegate void IListOfListsEvents_OnUpdateEventHandler();

	[ComVisible(true)]
	[ComEventInterface(typeof(IListOfListsEvents), typeof(IListOfListsEvents_EventProvider))]
	public interface IListOfListsEvents_Event
	{
		[DispId(1)]
		[method: ComVisible(false)]
		event IListOfListsEvents_OnUpdateEventHandler OnUpdate;
	}

	/// <summary>
	/// The control calls OnUpdate on this sink, which forwards to its stored handler when one is
	/// set.
	/// </summary>
	[ComVisible(true), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class IListOfListsEvents_SinkHelper : IListOfListsEvents
	{
		public IListOfListsEvents_OnUpdateEventHandler m_OnUpdateDelegate;

		/// <summary>
		/// Holds the cookie from Advise; it stays 0 until the provider stores it and is used by
		/// Unadvise on removal.
		/// </summary>
		public int m_dwCookie;

		public void OnUpdate()
		{
			if (this.m_OnUpdateDelegate != null)
			{
				this.m_OnUpdateDelegate();
			}
		}

		internal IListOfListsEvents_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_OnUpdateDelegate = null;
		}
	}

	internal sealed partial class IListOfListsEvents_EventProvider : IListOfListsEvents_Event, IDisposable
	{
		private IConnectionPointContainer m_ConnectionPointContainer;

		/// <summary>
		/// Holds the sinks currently advised. It is null before the first add and after the last
		/// remove, which is also when m_ConnectionPoint is null.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;

		private IConnectionPoint m_ConnectionPoint;

		private void Init()
		{
			IConnectionPoint connectionPoint = null;
			// The Guid is built from exactly 16 bytes identifying the event interface the
			// container is asked for.
			Guid riid = new Guid(new byte[]
			{
				31,
				197,
				113,
				135,
				37,
				213,
				77,
				70,
				137,
				241,
				171,
				113,
				213,
				99,
				191,
				242
			});
			// If the container lacks this connection point, the call throws and m_ConnectionPoint
			// stays null for a later retry.
			this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out connectionPoint);
			this.m_ConnectionPoint = connectionPoint;
			this.m_aEventSinkHelpers = new ArrayList();
		}

		public event IListOfListsEvents_OnUpdateEventHandler OnUpdate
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
					IListOfListsEvents_SinkHelper iListOfListsEvents_SinkHelper = new IListOfListsEvents_SinkHelper();
					int dwCookie;
					// Advise precedes storing the handler, so an update fired in between is
					// ignored. Adding one handler twice makes two connections.
					this.m_ConnectionPoint.Advise(iListOfListsEvents_SinkHelper, out dwCookie);
					iListOfListsEvents_SinkHelper.m_dwCookie = dwCookie;
					iListOfListsEvents_SinkHelper.m_OnUpdateDelegate = value;
					this.m_aEventSinkHelpers.Add(iListOfListsEvents_SinkHelper);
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
						// count is the number of sinks before removal. For example, with two sinks
						// the first remove keeps the connection, and the second, seeing count 1,
						// releases it.
						int count = this.m_aEventSinkHelpers.Count;
						int i = 0;
						while (i < count)
						{
							IListOfListsEvents_SinkHelper iListOfListsEvents_SinkHelper = (IListOfListsEvents_SinkHelper)this.m_aEventSinkHelpers[i];
							// Only the first sink whose handler equals value is removed; an
							// unknown handler changes nothing.
							if (iListOfListsEvents_SinkHelper.m_OnUpdateDelegate != null && iListOfListsEvents_SinkHelper.m_OnUpdateDelegate.Equals(value))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								this.m_ConnectionPoint.Unadvise(iListOfListsEvents_SinkHelper.m_dwCookie);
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
		/// Only casts and stores the container, throwing if it is not an IConnectionPointContainer;
		/// nothing connects until an add.
		/// </summary>
		public IListOfListsEvents_EventProvider(object ConnectionPointContainer)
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
		~IListOfListsEvents_EventProvider()
		{
			this.Disconnect();
		}

		private void Disconnect()
		{
			lock (this)
			{
				ConnectionPoints.UnadviseAll(this.m_ConnectionPoint, this.m_aEventSinkHelpers, sink => ((IListOfListsEvents_SinkHelper)sink).m_dwCookie);
				this.m_ConnectionPoint = null;
				this.m_aEventSinkHelpers = null;
			}
		}
	}
}
