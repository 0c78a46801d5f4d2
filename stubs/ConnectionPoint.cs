// Stand-in: the connection-point side of the native ActiveX controls, which these machines lack.
// Each stand-in control derives from StandInControl and has one connection point for its event
// interface; raising an event calls that method on every advised sink, in the order of Advise.
namespace MiteVo.Stubs
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;

	public sealed class StandInConnectionPoint : IConnectionPoint
	{
		private readonly Guid eventInterface;
		private readonly IConnectionPointContainer container;
		private readonly SortedDictionary<int, object> sinks = new SortedDictionary<int, object>();
		private int lastCookie;

		public StandInConnectionPoint(Guid eventInterface, IConnectionPointContainer container)
		{
			this.eventInterface = eventInterface;
			this.container = container;
		}

		/// <summary>The number of sinks advised now.</summary>
		public int SinkCount => this.sinks.Count;

		public void GetConnectionInterface(out Guid pIID) => pIID = this.eventInterface;

		public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => ppCPC = this.container;

		public void Advise(object pUnkSink, out int pdwCookie)
		{
			pdwCookie = ++this.lastCookie;
			this.sinks.Add(pdwCookie, pUnkSink);
		}

		public void Unadvise(int dwCookie)
		{
			if (!this.sinks.Remove(dwCookie))
			{
				throw new COMException("No sink is advised with this cookie.", unchecked((int)0x80040200));
			}
		}

		public void EnumConnections(out IEnumConnections ppEnum) => throw new NotSupportedException();

		/// <summary>Calls one event method on every advised sink.</summary>
		public void Raise<TEvents>(Action<TEvents> call)
		{
			foreach (object sink in this.sinks.Values.ToList())
			{
				call((TEvents)sink);
			}
		}
	}

	/// <summary>
	/// A control whose event interface is TEvents: FindConnectionPoint gives its one connection
	/// point for that interface's Guid and fails, as a native control does, for any other.
	/// </summary>
	public abstract class StandInControl<TEvents> : IConnectionPointContainer
	{
		protected StandInControl()
		{
			this.Events = new StandInConnectionPoint(typeof(TEvents).GUID, this);
		}

		public StandInConnectionPoint Events { get; }

		public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
		{
			if (riid != typeof(TEvents).GUID)
			{
				throw new COMException("The control has no connection point for " + riid + ".", unchecked((int)0x80040200));
			}
			ppCP = this.Events;
		}

		public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotSupportedException();

		protected void Raise(Action<TEvents> call) => this.Events.Raise(call);
	}

	/// <summary>
	/// The runtime's part for events on a control: read the ComEventInterface attribute of an
	/// *_Event interface and create the event provider it names on the control. Like the runtime,
	/// it keeps one provider per control and event interface for as long as the control lives, so
	/// the provider is not finalized, and its sinks unadvised, while handlers are attached.
	/// </summary>
	public static class EventProviders
	{
		private static readonly ConditionalWeakTable<object, Dictionary<Type, object>> Made = new ConditionalWeakTable<object, Dictionary<Type, object>>();

		public static TEvent Create<TEvent>(object control)
		{
			var providers = Made.GetOrCreateValue(control);
			lock (providers)
			{
				if (!providers.TryGetValue(typeof(TEvent), out object provider))
				{
					var attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(TEvent), typeof(ComEventInterfaceAttribute));
					providers[typeof(TEvent)] = provider = Activator.CreateInstance(attribute.EventProvider, control);
				}
				return (TEvent)provider;
			}
		}
	}
}
