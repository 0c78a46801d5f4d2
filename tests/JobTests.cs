using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using MiteVo;
using MiteVo.Stubs;
using Xunit;

public class JobTests
{
	/// <summary>
	/// Handlers append here in the order they run; StandInConnectionPoint.Raise calls its sinks
	/// synchronously, so the log order is the order of the control calls.
	/// </summary>
	private readonly List<string> log = new List<string>();

	[Fact]
	public void AlertWindowKeepsItsFontShowsTheConfigWindowAndOrdersItsMenus()
	{
		// The constructor adds the window to the connection's AlertWindows; the connection plays
		// no other part in this test.
		var window = new StandInAlertWindow(new StandInConnection());
		IMiteVoX alerts = window;
		// The window raises only to sinks advised on its connection point, so handlers must go
		// through the provider for it to reach them.
		var events = EventProviders.Create<IMiteVoXEvents_Event>(window);
		events.OnBeforeModal += handle => this.log.Add("modal " + handle);
		events.OnWindowNameChanged += () => this.log.Add("named " + window.WindowName);
		var font = new StandInFont { Name = "Arial", Size = 9 };

		alerts.let_Font(font);
		alerts.AddCustomMenuItem("Chart", 1);
		alerts.AddCustomMenuItemToTop("Trade", 2);
		alerts.AddContextSensitiveMenuItem("Buy", "now", 3, true);
		alerts.AddContextSensitiveMenuItem("Watch", "later", 4, false);

		Assert.Same(font, alerts.get_Font());
		// ShowConfigWindow raises OnBeforeModal with handle 1, the first value of
		// ++lastWindowHandle, before it stores the name. It then raises OnWindowNameChanged after
		// storing it, so the second handler already reads "Movers".
		Assert.True(alerts.ShowConfigWindow("Movers"));
		Assert.Equal(new[] { "modal 1", "named Movers" }, this.log);
		// AddCustomMenuItemToTop inserts at index 0, so Trade (2) ends up ahead of Chart (1),
		// which was added first.
		Assert.Equal(new[] { 2, 1 }, window.CustomMenuItems.Select(item => item.ID));
		// Bottom true appends item 3, and Bottom false inserts item 4 at index 0, which gives 4
		// and then 3.
		Assert.Equal(new[] { 4, 3 }, window.ContextSensitiveMenuItems.Select(item => item.ID));
	}

	[Fact]
	public void EveryAlertWindowEventReachesItsHandlerWithItsArguments()
	{
		var window = new StandInAlertWindow(new StandInConnection());
		var events = EventProviders.Create<IMiteVoXEvents_Event>(window);
		var alert = new StandInAlert("MSFT");
		events.OnClick += () => this.log.Add("Click");
		events.OnDblClick += () => this.log.Add("DblClick");
		events.OnActivate += () => this.log.Add("Activate");
		events.OnDeactivate += () => this.log.Add("Deactivate");
		events.OnCreate += () => this.log.Add("Create");
		events.OnPaint += () => this.log.Add("Paint");
		events.OnDestroy += () => this.log.Add("Destroy");
		events.OnKeyPress += (ref short key) => this.log.Add("KeyPress " + key);
		events.OnAlertSelected += selected => this.log.Add("AlertSelected " + (selected == alert));
		events.OnNewAlert += added => this.log.Add("NewAlert " + (added == alert));
		events.OnCustomMenuItem += (display, id) => this.log.Add($"CustomMenuItem {display} {id}");
		events.OnContextSensitiveMenuItem += (target, id) => this.log.Add($"ContextSensitiveMenuItem {target == alert} {id}");
		events.OnAccountStatusChanged += () => this.log.Add("AccountStatusChanged");
		events.OnOddsMakerDebug += text => this.log.Add("OddsMakerDebug " + text);
		// Both menu items must exist before they are chosen, since ChooseCustomMenuItem and
		// ChooseContextSensitiveMenuItem raise nothing for an ID missing from their menu.
		window.AddCustomMenuItem("Chart", 7);
		window.AddContextSensitiveMenuItem("Buy", "now", 8, true);

		window.Click();
		window.DoubleClick();
		window.Activate();
		window.Deactivate();
		window.Create();
		window.Paint();
		window.Destroy();
		// The handler only reads the key, so 65 is logged unchanged.
		window.PressKey(65);
		window.SelectAlert(alert);
		window.ShowNewAlert(alert);
		window.ChooseCustomMenuItem(7);
		window.ChooseContextSensitiveMenuItem(alert, 8);
		window.ChangeAccountStatus();
		window.SendDebugText("3:1");

		Assert.Equal(new[] { "Click", "DblClick", "Activate", "Deactivate", "Create", "Paint", "Destroy", "KeyPress 65", "AlertSelected True", "NewAlert True", "CustomMenuItem Chart 7", "ContextSensitiveMenuItem True 8", "AccountStatusChanged", "OddsMakerDebug 3:1" }, this.log);
	}

	[Fact]
	public void EveryStatusBarEventReachesItsHandler()
	{
		var bar = new StandInStatusBar();
		var events = EventProviders.Create<IStatusBarXEvents_Event>(bar);
		events.OnClick += () => this.log.Add("Click");
		events.OnDblClick += () => this.log.Add("DblClick");
		events.OnActivate += () => this.log.Add("Activate");
		events.OnDeactivate += () => this.log.Add("Deactivate");
		events.OnCreate += () => this.log.Add("Create");
		events.OnPaint += () => this.log.Add("Paint");
		events.OnDestroy += () => this.log.Add("Destroy");
		events.OnKeyPress += (ref short key) => this.log.Add("KeyPress " + key);

		bar.Click();
		bar.DoubleClick();
		bar.Activate();
		bar.Deactivate();
		bar.Create();
		bar.Paint();
		bar.Destroy();
		bar.PressKey(9);

		Assert.Equal(new[] { "Click", "DblClick", "Activate", "Deactivate", "Create", "Paint", "Destroy", "KeyPress 9" }, this.log);
	}

	[Fact]
	public void FakeAlertReachesEveryAlertWindowAndTheConnectionDeletesListsAndResets()
	{
		var connection = new StandInConnection();
		// Neither window is kept in a local; the connection's AlertWindows list holds both, and
		// SendFakeAlert reaches them through it.
		var first = EventProviders.Create<IMiteVoXEvents_Event>(new StandInAlertWindow(connection));
		var second = EventProviders.Create<IMiteVoXEvents_Event>(new StandInAlertWindow(connection));
		var alerts = new List<AlertData>();
		first.OnNewAlert += alerts.Add;
		second.OnNewAlert += alerts.Add;
		((StandInListOfLists)connection.GetListOfLists()).NewList("tech");

		// SendFakeAlert makes a single StandInAlert and hands that same object to each window.
		// That is why the test expects two entries that are one instance.
		connection.SendFakeAlert();
		connection.RecordExecutionMessage("trader", "BUY", "LONG", "window", 100);
		connection.SetCustomIcon(42);
		connection.DeleteAllLists();
		// DeleteAllLists has emptied the lists, so after the reset the pointer is 0, which is not
		// below a count of 0, and GetNextList gives null.
		connection.GetListOfLists().ResetPointer();

		Assert.Equal(2, alerts.Count);
		Assert.Same(alerts[0], alerts[1]);
		Assert.Null(connection.GetListOfLists().GetNextList());
		// One RecordExecutionMessage call adds one line, and SetCustomIcon stores 42; Reset then
		// clears both back to 0.
		Assert.Equal((1, 42), (connection.ExecutionMessages.Count, connection.CustomIcon));
		connection.Reset();
		Assert.Equal((0, 0), (connection.ExecutionMessages.Count, connection.CustomIcon));
	}

	[Fact]
	public void RefreshRaisesOnUpdateAndWalkingTheListsEndsWithNull()
	{
		var lists = new StandInListOfLists();
		var tech = lists.NewList("tech");
		var energy = lists.NewList("energy");
		ListOfLists listOfLists = lists;
		listOfLists.OnUpdate += () => this.log.Add("Update");

		listOfLists.RefreshData();
		listOfLists.ResetPointer();

		Assert.Equal(new[] { "Update" }, this.log);
		// Each GetNextList returns the list at the pointer and moves it on; past the end it
		// returns null without moving, and ResetPointer starts again at tech.
		Assert.Same(tech, listOfLists.GetNextList());
		Assert.Same(energy, listOfLists.GetNextList());
		Assert.Null(listOfLists.GetNextList());
		listOfLists.ResetPointer();
		Assert.Same(tech, listOfLists.GetNextList());
	}

	[Fact]
	public void SymbolListSendsItsWorkListReadsTheServerCopyAndDeletesItself()
	{
		var lists = new StandInListOfLists();
		var tech = lists.NewList("tech");
		SymbolListControl symbols = tech;
		symbols.OnListFromServer += () => this.log.Add("ListFromServer");

		symbols.AddSymbol("MSFT");
		// AddSymbol skips a symbol that is already present, and DeleteSymbol then removes MSFT,
		// which leaves only IBM.
		symbols.AddSymbol("IBM");
		symbols.DeleteSymbol("MSFT");
		Assert.Equal(new[] { "IBM" }, tech.Symbols);
		symbols.DeleteAll();
		symbols.AddToWorkList("GOOG");
		// ClearWorkList drops GOOG. SendWorkList then copies NVDA and AMD into a new ServerList,
		// so later changes to the work list do not reach the server copy.
		symbols.ClearWorkList();
		symbols.AddToWorkList("NVDA");
		symbols.AddToWorkList("AMD");
		symbols.SendWorkList();
		symbols.RequestFromServer();
		// DeleteList only takes the list out of its owner's Lists; the object still answers
		// GetServerListItem afterwards.
		symbols.DeleteList();

		Assert.Empty(tech.Symbols);
		Assert.Equal(new[] { "ListFromServer" }, this.log);
		// Index 2 is past the two server items, so GetServerListItem returns null instead of
		// throwing.
		Assert.Equal(("NVDA", "AMD", null), (symbols.GetServerListItem(0), symbols.GetServerListItem(1), symbols.GetServerListItem(2)));
		Assert.Empty(lists.Lists);
	}

	[Fact]
	public void GenericDispatchAnswersFromItsReadingOrderAndRaisesItsListEvents()
	{
		// RightToLeft is true and the control is not a sub component yet, so all three
		// reading-order answers are true and the flag is 0x20000.
		var dispatch = new StandInGenericDispatch { RightToLeft = true };
		IGenericDispatchX control = dispatch;
		var events = EventProviders.Create<IGenericDispatchEvents_Event>(dispatch);
		events.OnListUpdated += () => this.log.Add("ListUpdated");
		events.OnListOfListsUpdated += () => this.log.Add("ListOfListsUpdated");
		events.OnClick += () => this.log.Add("Click");
		var font = new StandInFont { Name = "Georgia", Size = 12 };
		stdole.IFontDisp byRef = font;

		// set_Font stores the object it is passed by ref, so get_Font later returns that same
		// font.
		control.set_Font(ref byRef);
		Assert.True(control.IsRightToLeft() && control.UseRightToLeftReading() && control.UseRightToLeftScrollBar());
		Assert.Equal(StandInGenericDispatch.RightToLeftReadingFlag, control.DrawTextBiDiModeFlagsReadingOnly());
		// SetSubComponent(true) raises OnListOfListsUpdated and turns UseRightToLeftScrollBar
		// false; InitiateAction raises OnListUpdated after it, which fixes the expected log order.
		control.SetSubComponent(true);
		control.InitiateAction();
		dispatch.Click();

		Assert.Same(font, control.get_Font());
		Assert.False(control.UseRightToLeftScrollBar());
		Assert.Equal(new[] { "ListOfListsUpdated", "ListUpdated", "Click" }, this.log);
	}

	[Fact]
	public void NetRequestRaisesOnResultWithWhatTheUrlHeld()
	{
		var request = new StandInNetRequest();
		var events = EventProviders.Create<IGenericNetRequestXEvents_Event>(request);
		events.OnResult += this.log.Add;
		// The temp file's file: URI, taken from AbsoluteUri, makes Uri.IsFile true, so Request
		// reads the file and needs no network.
		string file = Path.GetTempFileName();
		File.WriteAllText(file, "MSFT,AAPL");

		try
		{
			((IGenericNetRequestX)request).Request(new Uri(file).AbsoluteUri);
		}
		finally
		{
			// The file is deleted even when Request throws.
			File.Delete(file);
		}

		Assert.Equal(new[] { "MSFT,AAPL" }, this.log);
	}
}
