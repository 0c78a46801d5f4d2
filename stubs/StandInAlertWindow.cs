// Stand-in: the native alert-window control (MiteVoX). It keeps its font, its window name and its
// menu items, and raises IMiteVoXEvents where the native window would on a user's action or a
// message from the connection.
namespace MiteVo.Stubs
{
	using System.Collections.Generic;
	using System.Linq;

	/// <summary>Stand-in: an alert the connection hands to its alert windows.</summary>
	public sealed class StandInAlert : AlertData
	{
		private static int lastNumber;

		public StandInAlert(string symbol)
		{
			this.Number = System.Threading.Interlocked.Increment(ref lastNumber);
			this.Symbol = symbol;
		}

		public int Number { get; }

		public string Symbol { get; }

		public override string ToString() => "alert #" + this.Number + " " + this.Symbol;
	}

	public sealed class StandInAlertWindow : StandInControl<IMiteVoXEvents>, IMiteVoX
	{
		private readonly List<(string Display, int ID)> customMenu = new List<(string, int)>();
		private readonly List<(string Before, string After, int ID)> contextMenu = new List<(string, string, int)>();
		private stdole.IFontDisp font;
		private int lastWindowHandle;

		/// <summary>The window joins the connection, whose alerts it then shows.</summary>
		public StandInAlertWindow(StandInConnection connection)
		{
			connection.AlertWindows.Add(this);
		}

		public string WindowName { get; private set; }

		public IReadOnlyList<(string Display, int ID)> CustomMenuItems => this.customMenu;

		public IReadOnlyList<(string Before, string After, int ID)> ContextSensitiveMenuItems => this.contextMenu;

		public stdole.IFontDisp get_Font() => this.font;

		public void let_Font(stdole.IFontDisp Value) => this.font = Value;

		public void set_Font(ref stdole.IFontDisp Value) => this.font = Value;

		/// <summary>
		/// Names the window and shows it modally; a window with no name is not shown.
		/// </summary>
		public bool ShowConfigWindow(string WindowName)
		{
			if (string.IsNullOrEmpty(WindowName))
			{
				return false;
			}
			int handle = ++this.lastWindowHandle;
			this.Raise(sink => sink.OnBeforeModal(handle));
			this.WindowName = WindowName;
			this.Raise(sink => sink.OnWindowNameChanged());
			return true;
		}

		public void AddCustomMenuItem(string Display, int ID) => this.customMenu.Add((Display, ID));

		public void AddCustomMenuItemToTop(string Display, int ID) => this.customMenu.Insert(0, (Display, ID));

		public void AddContextSensitiveMenuItem(string DisplayBeforeSymbol, string DisplayAfterSymbol, int ID, bool Bottom)
		{
			this.contextMenu.Insert(Bottom ? this.contextMenu.Count : 0, (DisplayBeforeSymbol, DisplayAfterSymbol, ID));
		}

		/// <summary>The user chooses a custom menu item; an ID not in the menu does nothing.</summary>
		public void ChooseCustomMenuItem(int ID)
		{
			foreach (var item in this.customMenu.Where(item => item.ID == ID).Take(1))
			{
				this.Raise(sink => sink.OnCustomMenuItem(item.Display, item.ID));
			}
		}

		/// <summary>The user chooses a context-sensitive item on an alert.</summary>
		public void ChooseContextSensitiveMenuItem(AlertData alert, int ID)
		{
			if (this.contextMenu.Any(item => item.ID == ID))
			{
				this.Raise(sink => sink.OnContextSensitiveMenuItem(alert, ID));
			}
		}

		/// <summary>The user types a key; every handler sees it in turn and may change it.</summary>
		public short PressKey(short key)
		{
			this.Raise(sink => sink.OnKeyPress(ref key));
			return key;
		}

		public void Click() => this.Raise(sink => sink.OnClick());

		public void DoubleClick() => this.Raise(sink => sink.OnDblClick());

		public void Activate() => this.Raise(sink => sink.OnActivate());

		public void Deactivate() => this.Raise(sink => sink.OnDeactivate());

		public void Create() => this.Raise(sink => sink.OnCreate());

		public void Paint() => this.Raise(sink => sink.OnPaint());

		public void Destroy() => this.Raise(sink => sink.OnDestroy());

		public void SelectAlert(AlertData alert) => this.Raise(sink => sink.OnAlertSelected(alert));

		public void ShowNewAlert(AlertData alert) => this.Raise(sink => sink.OnNewAlert(alert));

		public void ChangeAccountStatus() => this.Raise(sink => sink.OnAccountStatusChanged());

		public void SendDebugText(string text) => this.Raise(sink => sink.OnOddsMakerDebug(text));
	}
}
