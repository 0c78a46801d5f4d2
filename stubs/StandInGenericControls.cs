// Stand-in: the native generic dispatch, net request and status bar controls. Their right-to-left
// answers come from the control's own reading order, and a net request reads what its URL holds.
namespace MiteVo.Stubs
{
	using System;
	using System.IO;
	using System.Net.Http;

	public sealed class StandInGenericDispatch : StandInControl<IGenericDispatchEvents>, IGenericDispatchX
	{
		/// <summary>DT_RTLREADING, the text-drawing flag for right-to-left reading.</summary>
		public const int RightToLeftReadingFlag = 0x20000;

		private stdole.IFontDisp font;

		/// <summary>The control's reading order, set as the native control's BiDiMode is.</summary>
		public bool RightToLeft { get; set; }

		public bool IsSubComponent { get; private set; }

		public int ActionCount { get; private set; }

		public stdole.IFontDisp get_Font() => this.font;

		public void let_Font(stdole.IFontDisp Value) => this.font = Value;

		public void set_Font(ref stdole.IFontDisp Value) => this.font = Value;

		public int DrawTextBiDiModeFlagsReadingOnly() => this.RightToLeft ? RightToLeftReadingFlag : 0;

		public bool IsRightToLeft() => this.RightToLeft;

		public bool UseRightToLeftReading() => this.RightToLeft;

		/// <summary>A sub component keeps its scroll bar on the left only when its parent does.</summary>
		public bool UseRightToLeftScrollBar() => this.RightToLeft && !this.IsSubComponent;

		/// <summary>The action refreshes the control's list.</summary>
		public void InitiateAction()
		{
			this.ActionCount++;
			this.Raise(sink => sink.OnListUpdated());
		}

		/// <summary>Joining or leaving a parent changes the list of lists it belongs to.</summary>
		public void SetSubComponent(bool IsSubComponent)
		{
			this.IsSubComponent = IsSubComponent;
			this.Raise(sink => sink.OnListOfListsUpdated());
		}

		public void Click() => this.Raise(sink => sink.OnClick());

		public short PressKey(short key)
		{
			this.Raise(sink => sink.OnKeyPress(ref key));
			return key;
		}
	}

	public sealed class StandInNetRequest : StandInControl<IGenericNetRequestXEvents>, IGenericNetRequestX
	{
		private stdole.IFontDisp font;

		public stdole.IFontDisp get_Font() => this.font;

		public void let_Font(stdole.IFontDisp Value) => this.font = Value;

		public void set_Font(ref stdole.IFontDisp Value) => this.font = Value;

		/// <summary>Reads what the URL holds (a file: URL or an http one) and raises OnResult with it.</summary>
		public void Request(string URL)
		{
			var uri = new Uri(URL);
			string text;
			if (uri.IsFile)
			{
				text = File.ReadAllText(uri.LocalPath);
			}
			else
			{
				using var client = new HttpClient();
				text = client.GetStringAsync(uri).GetAwaiter().GetResult();
			}
			this.Raise(sink => sink.OnResult(text));
		}

		public void Click() => this.Raise(sink => sink.OnClick());

		public short PressKey(short key)
		{
			this.Raise(sink => sink.OnKeyPress(ref key));
			return key;
		}
	}

	/// <summary>The status bar has events only.</summary>
	public sealed class StandInStatusBar : StandInControl<IStatusBarXEvents>
	{
		public void Click() => this.Raise(sink => sink.OnClick());

		public void DoubleClick() => this.Raise(sink => sink.OnDblClick());

		public void Activate() => this.Raise(sink => sink.OnActivate());

		public void Deactivate() => this.Raise(sink => sink.OnDeactivate());

		public void Create() => this.Raise(sink => sink.OnCreate());

		public void Paint() => this.Raise(sink => sink.OnPaint());

		public void Destroy() => this.Raise(sink => sink.OnDestroy());

		public short PressKey(short key)
		{
			this.Raise(sink => sink.OnKeyPress(ref key));
			return key;
		}
	}
}
