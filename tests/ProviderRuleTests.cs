using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using MiteVo;
using MiteVo.Stubs;
using Xunit;

/// <summary>
/// The rules every event provider rests on, checked on each of the six providers through one of
/// its events.
/// </summary>
public class ProviderRuleTests
{
	/// <summary>
	/// Events.For matches these strings; any string other than the first five falls through to the
	/// net request case.
	/// </summary>
	public static readonly TheoryData<string> Providers = new TheoryData<string> { "alert window", "status bar", "list of lists", "symbol list", "generic dispatch", "net request" };

	public static readonly TheoryData<string> KeyProviders = new TheoryData<string> { "alert window", "status bar", "generic dispatch", "net request" };

	[Theory, MemberData(nameof(Providers))]
	public void AHandlerAddedTwiceFiresTwiceAndNeedsTwoRemoves(string provider)
	{
		// Every theory case builds a new control and provider, so the counts below start from
		// zero.
		var events = Events.For(provider);
		int calls = 0;
		Action handler = () => calls++;

		events.Add(handler);
		events.Add(handler);
		// Two adds of one handler make this Raise count 2. One remove then leaves one handler, so
		// the second Raise brings the total to 3 and leaves one sink.
		events.Raise();
		events.Remove(handler);
		events.Raise();

		Assert.Equal(3, calls);
		Assert.Equal(1, events.Point.SinkCount);
	}

	[Theory, MemberData(nameof(Providers))]
	public void RemovingOneOfTwoHandlersKeepsTheOther(string provider)
	{
		var events = Events.For(provider);
		var calls = new List<string>();
		Action first = () => calls.Add("first");
		Action second = () => calls.Add("second");

		events.Add(first);
		events.Add(second);
		events.Remove(first);
		events.Raise();

		Assert.Equal(new[] { "second" }, calls);
	}

	[Theory, MemberData(nameof(Providers))]
	public void RemovingAnUnknownHandlerChangesNothing(string provider)
	{
		var events = Events.For(provider);
		int calls = 0;
		// Removing before any add is expected to do nothing. The removed lambdas differ from the
		// added one, so Wrapped makes delegates that match no added handler.
		events.Remove(() => calls += 100);
		events.Add(() => calls++);

		events.Remove(() => calls += 100);
		events.Raise();

		Assert.Equal(1, calls);
		Assert.Equal(1, events.Point.SinkCount);
	}

	[Theory, MemberData(nameof(Providers))]
	public void RemovingTheLastHandlerDisconnectsItsSinkAndALaterAddConnectsAgain(string provider)
	{
		var events = Events.For(provider);
		int calls = 0;
		Action handler = () => calls++;

		// The test expects that removing the last handler leaves no sink advised, and that a later
		// add advises a new one.
		events.Add(handler);
		events.Remove(handler);
		events.Raise();
		Assert.Equal((0, 0), (calls, events.Point.SinkCount));

		events.Add(handler);
		events.Raise();
		Assert.Equal((1, 1), (calls, events.Point.SinkCount));
	}

	[Theory, MemberData(nameof(Providers))]
	public void DisposeDisconnectsEverySink(string provider)
	{
		var events = Events.For(provider);
		int calls = 0;
		events.Add(() => calls++);
		events.Add(() => calls++);

		// Provider is the event provider itself, cast to IDisposable. The test expects Dispose to
		// unadvise both sinks, so the Raise that follows reaches no handler.
		events.Provider.Dispose();
		events.Raise();

		Assert.Equal((0, 0), (calls, events.Point.SinkCount));
	}

	[Theory, MemberData(nameof(KeyProviders))]
	public void AKeyChangedByOnKeyPressHandlersGoesBackToTheControl(string provider)
	{
		short returned = provider switch
		{
			"alert window" => KeyThroughTwoHandlers<IMiteVoXEvents_Event>(new StandInAlertWindow(new StandInConnection()), (e, h) => e.OnKeyPress += (ref short k) => h(ref k), (c, k) => ((StandInAlertWindow)c).PressKey(k)),
			"status bar" => KeyThroughTwoHandlers<IStatusBarXEvents_Event>(new StandInStatusBar(), (e, h) => e.OnKeyPress += (ref short k) => h(ref k), (c, k) => ((StandInStatusBar)c).PressKey(k)),
			"generic dispatch" => KeyThroughTwoHandlers<IGenericDispatchEvents_Event>(new StandInGenericDispatch(), (e, h) => e.OnKeyPress += (ref short k) => h(ref k), (c, k) => ((StandInGenericDispatch)c).PressKey(k)),
			_ => KeyThroughTwoHandlers<IGenericNetRequestXEvents_Event>(new StandInNetRequest(), (e, h) => e.OnKeyPress += (ref short k) => h(ref k), (c, k) => ((StandInNetRequest)c).PressKey(k)),
		};

		Assert.Equal(2 * (97 + 1), returned);
	}

	[Fact]
	public void AProviderOnAnObjectThatIsNoConnectionPointContainerFailsWhenMade()
	{
		// Activator.CreateInstance wraps a constructor's exception in TargetInvocationException.
		// The test expects the inner exception to be the provider's InvalidCastException for a
		// plain object.
		var failure = Assert.Throws<TargetInvocationException>(() => EventProviders.Create<IMiteVoXEvents_Event>(new object()));

		Assert.IsType<InvalidCastException>(failure.InnerException);
	}

	[Fact]
	public void AProviderOnAControlLackingItsEventInterfaceFailsAtTheFirstAddAndStaysUnconnected()
	{
		var bar = new StandInStatusBar();
		// The status bar's FindConnectionPoint knows only IStatusBarXEvents's Guid and throws
		// COMException for IMiteVoXEvents. The test expects every add to throw, a remove to do
		// nothing, and no sink to be left.
		var events = EventProviders.Create<IMiteVoXEvents_Event>(bar);

		Assert.Throws<COMException>(() => events.OnClick += () => { });
		Assert.Throws<COMException>(() => events.OnPaint += () => { });
		events.OnClick -= () => { };
		Assert.Equal(0, bar.Events.SinkCount);
	}

	[Theory]
	[InlineData(typeof(IMiteVoXEvents_Event))]
	[InlineData(typeof(IStatusBarXEvents_Event))]
	[InlineData(typeof(ISymbolListControlEvents_Event))]
	public void EachEventNamesTheDispIdItsControlRaisesItUnder(Type eventInterface)
	{
		// SourceInterface names the sink interface the control calls; each event is compared with
		// that interface's method of the same name.
		var source = eventInterface.GetCustomAttribute<ComEventInterfaceAttribute>().SourceInterface;

		foreach (var declared in eventInterface.GetEvents())
		{
			Assert.Equal(source.GetMethod(declared.Name).GetCustomAttribute<DispIdAttribute>().Value, declared.GetCustomAttribute<DispIdAttribute>().Value);
		}
	}

	/// <summary>
	/// Action cannot take a ref argument, so the key handlers need their own delegate type.
	/// </summary>
	private delegate void KeyHandler(ref short key);

	/// <summary>The first handler adds one to the key, the second doubles what it gets.</summary>
	private static short KeyThroughTwoHandlers<TEvent>(object control, Action<TEvent, KeyHandler> add, Func<object, short, short> press)
	{
		var events = EventProviders.Create<TEvent>(control);
		// Both handlers are added before the key is pressed, first the increment and then the
		// doubling, which fixes the order they run in.
		add(events, (ref short key) => key++);
		add(events, (ref short key) => key *= 2);
		return press(control, 97);
	}

	/// <summary>One event of one provider on its stand-in control, driven with plain actions.</summary>
	private sealed class Events
	{
		/// <summary>
		/// Keeps the delegate made for each Action, so Remove hands the provider the very object
		/// that Add gave it.
		/// </summary>
		private readonly Dictionary<Action, Delegate> wrapped = new Dictionary<Action, Delegate>();
		/// <summary>
		/// Set by Make to closures over the typed provider, which cast the delegate back to the
		/// provider's handler type.
		/// </summary>
		private Action<Delegate> add;
		private Action<Delegate> remove;
		private Func<Action, Delegate> wrap;

		/// <summary>
		/// Make casts the provider to IDisposable, so a provider without that interface makes For
		/// throw InvalidCastException.
		/// </summary>
		public IDisposable Provider { get; private set; }

		/// <summary>
		/// The control's one connection point, read for SinkCount.
		/// </summary>
		public StandInConnectionPoint Point { get; private set; }

		/// <summary>
		/// A control method that raises the chosen event on every advised sink.
		/// </summary>
		public Action Raise { get; private set; }

		/// <summary>
		/// Each case picks an event its provider has: OnClick for four controls, OnUpdate for the
		/// list of lists and OnListFromServer for the symbol list.
		/// </summary>
		public static Events For(string provider)
		{
			switch (provider)
			{
				case "alert window":
					var window = new StandInAlertWindow(new StandInConnection());
					return Make<IMiteVoXEvents_Event, IMiteVoXEvents_OnClickEventHandler>(window, window.Events, window.Click, (e, h) => e.OnClick += h, (e, h) => e.OnClick -= h, a => new IMiteVoXEvents_OnClickEventHandler(a));
				case "status bar":
					var bar = new StandInStatusBar();
					return Make<IStatusBarXEvents_Event, IStatusBarXEvents_OnClickEventHandler>(bar, bar.Events, bar.Click, (e, h) => e.OnClick += h, (e, h) => e.OnClick -= h, a => new IStatusBarXEvents_OnClickEventHandler(a));
				case "list of lists":
					var lists = new StandInListOfLists();
					return Make<IListOfListsEvents_Event, IListOfListsEvents_OnUpdateEventHandler>(lists, lists.Events, lists.RefreshData, (e, h) => e.OnUpdate += h, (e, h) => e.OnUpdate -= h, a => new IListOfListsEvents_OnUpdateEventHandler(a));
				case "symbol list":
					// A symbol list is made through a list of lists, because its constructor needs
					// an owner.
					var symbols = new StandInListOfLists().NewList("tech");
					return Make<ISymbolListControlEvents_Event, ISymbolListControlEvents_OnListFromServerEventHandler>(symbols, symbols.Events, symbols.RequestFromServer, (e, h) => e.OnListFromServer += h, (e, h) => e.OnListFromServer -= h, a => new ISymbolListControlEvents_OnListFromServerEventHandler(a));
				case "generic dispatch":
					var dispatch = new StandInGenericDispatch();
					return Make<IGenericDispatchEvents_Event, IGenericDispatchEvents_OnClickEventHandler>(dispatch, dispatch.Events, dispatch.Click, (e, h) => e.OnClick += h, (e, h) => e.OnClick -= h, a => new IGenericDispatchEvents_OnClickEventHandler(a));
				default:
					var request = new StandInNetRequest();
					return Make<IGenericNetRequestXEvents_Event, IGenericNetRequestXEvents_OnClickEventHandler>(request, request.Events, request.Click, (e, h) => e.OnClick += h, (e, h) => e.OnClick -= h, a => new IGenericNetRequestXEvents_OnClickEventHandler(a));
			}
		}

		public void Add(Action handler) => this.add(this.Wrapped(handler));

		public void Remove(Action handler) => this.remove(this.Wrapped(handler));

		/// <summary>
		/// On the first call for an Action this wraps it and stores the result; the assignment
		/// expression yields the new delegate.
		/// </summary>
		private Delegate Wrapped(Action handler) => this.wrapped.TryGetValue(handler, out var found) ? found : this.wrapped[handler] = this.wrap(handler);

		/// <summary>
		/// The generic THandler lets the stored closures cast a plain Delegate back to the
		/// provider's own handler type.
		/// </summary>
		private static Events Make<TEvent, THandler>(object control, StandInConnectionPoint point, Action raise, Action<TEvent, THandler> add, Action<TEvent, THandler> remove, Func<Action, THandler> wrap)
			where THandler : Delegate
		{
			// EventProviders caches one provider per control and event interface, so this is the
			// same provider any later Create call on the control returns.
			TEvent events = EventProviders.Create<TEvent>(control);
			return new Events
			{
				Provider = (IDisposable)events,
				Point = point,
				Raise = raise,
				add = h => add(events, (THandler)h),
				remove = h => remove(events, (THandler)h),
				wrap = wrap,
			};
		}
	}
}
