/*
 * Declares a delegate type and an event for each notification the alert window control can raise,
 * gathers the events into the partial interface IMiteVoXEvents_Event, and supplies
 * IMiteVoXEvents_SinkHelper, the object that receives IMiteVoXEvents calls. Each sink method
 * checks its own delegate field and, when one is set, calls it with the arguments unchanged, so a
 * notification with no stored handler does nothing. The sink also carries m_dwCookie, which
 * whoever advises the sink must fill in and later pass back to disconnect it. Each event's DispId
 * must keep matching the dispatch ID the control raises it under.
 */
namespace MiteVo
{
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;

	[ComVisible(true)]
	public delegate void IMiteVoXEvents_OnClickEventHandler();

	[ComVisible(true)]
	[ComEventInterface(typeof(IMiteVoXEvents), typeof(IMiteVoXEvents_EventProvider))]
	public partial interface IMiteVoXEvents_Event
	{
		/// <summary>
		/// Each event carries the DispId that IMiteVoXEvents gives its method of the same name,
		/// which is the ID the control raises it under.
		/// </summary>
		[DispId(2)]
		[method: ComVisible(false)]
		event IMiteVoXEvents_OnClickEventHandler OnClick;
	}

	[ComVisible(true)]
	public delegate void IMiteVoXEvents_OnActivateEventHandler();

	public partial interface IMiteVoXEvents_Event
	{
		[DispId(1)]
		[method: ComVisible(false)]
		event IMiteVoXEvents_OnActivateEventHandler OnActivate;
	}

	[ComVisible(true)]
	public delegate void IMiteVoXEvents_OnDblClickEventHandler();

	public partial interface IMiteVoXEvents_Event
	{
		[DispId(5)]
		[method: ComVisible(false)]
		event IMiteVoXEvents_OnDblClickEventHandler OnDblClick;
	}

	/// <summary>
	/// KeyAscii is passed by reference as a 16-bit integer, so a handler can overwrite the key code
	/// and the new value travels back to the control through the same argument.
	/// </summary>
	[ComVisible(true)]
	public delegate void IMiteVoXEvents_OnKeyPressEventHandler([MarshalAs(UnmanagedType.I2)] ref short KeyAscii);

	public partial interface IMiteVoXEvents_Event
	{
		[DispId(11)]
		[method: ComVisible(false)]
		event IMiteVoXEvents_OnKeyPressEventHandler OnKeyPress;
	}

	[ComVisible(true)]
	public delegate void IMiteVoXEvents_OnDeactivateEventHandler();

	public partial interface IMiteVoXEvents_Event
	{
		[DispId(7)]
		[method: ComVisible(false)]
		event IMiteVoXEvents_OnDeactivateEventHandler OnDeactivate;
	}

	[ComVisible(true)]
	public delegate void IMiteVoXEvents_OnDestroyEventHandler();

	public partial interface IMiteVoXEvents_Event
	{
		[DispId(6)]
		[method: ComVisible(false)]
		event IMiteVoXEvents_OnDestroyEventHandler OnDestroy;
	}

	[ComVisible(true)]
	public delegate void IMiteVoXEvents_OnPaintEventHandler();

	public partial interface IMiteVoXEvents_Event
	{
		[DispId(16)]
		[method: ComVisible(false)]
		event IMiteVoXEvents_OnPaintEventHandler OnPaint;
	}

	[ComVisible(true)]
	public delegate void IMiteVoXEvents_OnCreateEventHandler();

	public partial interface IMiteVoXEvents_Event
	{
		[DispId(3)]
		[method: ComVisible(false)]
		event IMiteVoXEvents_OnCreateEventHandler OnCreate;
	}

	[ComVisible(true)]
	public delegate void IMiteVoXEvents_OnAlertSelectedEventHandler(AlertData Alert);

	public partial interface IMiteVoXEvents_Event
	{
		[DispId(50)]
		[method: ComVisible(false)]
		event IMiteVoXEvents_OnAlertSelectedEventHandler OnAlertSelected;
	}

	[ComVisible(true)]
	public delegate void IMiteVoXEvents_OnNewAlertEventHandler(AlertData Alert);

	public partial interface IMiteVoXEvents_Event
	{
		[DispId(51)]
		[method: ComVisible(false)]
		event IMiteVoXEvents_OnNewAlertEventHandler OnNewAlert;
	}

	/// <summary>
	/// ItemName is marshalled as a COM BSTR and Id as a 32-bit integer; both reach the handler
	/// exactly as the control sent them.
	/// </summary>
	[ComVisible(true)]
	public delegate void IMiteVoXEvents_OnCustomMenuItemEventHandler([MarshalAs(UnmanagedType.BStr)] string ItemName, [MarshalAs(UnmanagedType.I4)] int Id);

	public partial interface IMiteVoXEvents_Event
	{
		[DispId(52)]
		[method: ComVisible(false)]
		event IMiteVoXEvents_OnCustomMenuItemEventHandler OnCustomMenuItem;
	}

	[ComVisible(true)]
	public delegate void IMiteVoXEvents_OnWindowNameChangedEventHandler();

	public partial interface IMiteVoXEvents_Event
	{
		[DispId(53)]
		[method: ComVisible(false)]
		event IMiteVoXEvents_OnWindowNameChangedEventHandler OnWindowNameChanged;
	}

	/// <summary>
	/// Target is handed over as the control's AlertData object alongside a 32-bit Id; neither is
	/// checked or changed before the handler sees it.
	/// </summary>
	[ComVisible(true)]
	public delegate void IMiteVoXEvents_OnContextSensitiveMenuItemEventHandler(AlertData Target, [MarshalAs(UnmanagedType.I4)] int Id);

	public partial interface IMiteVoXEvents_Event
	{
		[DispId(4)]
		[method: ComVisible(false)]
		event IMiteVoXEvents_OnContextSensitiveMenuItemEventHandler OnContextSensitiveMenuItem;
	}

	[ComVisible(true)]
	public delegate void IMiteVoXEvents_OnBeforeModalEventHandler([MarshalAs(UnmanagedType.I4)] int a);

	public partial interface IMiteVoXEvents_Event
	{
		[DispId(8)]
		[method: ComVisible(false)]
		event IMiteVoXEvents_OnBeforeModalEventHandler OnBeforeModal;
	}

	[ComVisible(true)]
	public delegate void IMiteVoXEvents_OnAccountStatusChangedEventHandler();

	public partial interface IMiteVoXEvents_Event
	{
		[DispId(9)]
		[method: ComVisible(false)]
		event IMiteVoXEvents_OnAccountStatusChangedEventHandler OnAccountStatusChanged;
	}

	[ComVisible(true)]
	public delegate void IMiteVoXEvents_OnOddsMakerDebugEventHandler([MarshalAs(UnmanagedType.BStr)] string Text);

	public partial interface IMiteVoXEvents_Event
	{
		[DispId(201)]
		[method: ComVisible(false)]
		event IMiteVoXEvents_OnOddsMakerDebugEventHandler OnOddsMakerDebug;
	}

	/// <summary>
	/// A single sink object is handed to the control's connection point, and the control then calls
	/// these public methods. With ClassInterfaceType.None no class interface is produced, so COM
	/// callers reach the sink only through IMiteVoXEvents, and FHidden keeps it out of type
	/// browsers.
	/// </summary>
	[ComVisible(true), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class IMiteVoXEvents_SinkHelper : IMiteVoXEvents
	{
		/// <summary>
		/// There is one delegate field per event. A null field means this sink ignores that event,
		/// and the fields are public so the code that advises the sink can store a handler
		/// directly.
		/// </summary>
		public IMiteVoXEvents_OnClickEventHandler m_OnClickDelegate;

		public IMiteVoXEvents_OnActivateEventHandler m_OnActivateDelegate;

		public IMiteVoXEvents_OnDblClickEventHandler m_OnDblClickDelegate;

		public IMiteVoXEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;

		public IMiteVoXEvents_OnDeactivateEventHandler m_OnDeactivateDelegate;

		public IMiteVoXEvents_OnDestroyEventHandler m_OnDestroyDelegate;

		public IMiteVoXEvents_OnPaintEventHandler m_OnPaintDelegate;

		public IMiteVoXEvents_OnCreateEventHandler m_OnCreateDelegate;

		public IMiteVoXEvents_OnAlertSelectedEventHandler m_OnAlertSelectedDelegate;

		public IMiteVoXEvents_OnNewAlertEventHandler m_OnNewAlertDelegate;

		public IMiteVoXEvents_OnCustomMenuItemEventHandler m_OnCustomMenuItemDelegate;

		public IMiteVoXEvents_OnWindowNameChangedEventHandler m_OnWindowNameChangedDelegate;

		public IMiteVoXEvents_OnContextSensitiveMenuItemEventHandler m_OnContextSensitiveMenuItemDelegate;

		public IMiteVoXEvents_OnBeforeModalEventHandler m_OnBeforeModalDelegate;

		public IMiteVoXEvents_OnAccountStatusChangedEventHandler m_OnAccountStatusChangedDelegate;

		public IMiteVoXEvents_OnOddsMakerDebugEventHandler m_OnOddsMakerDebugDelegate;

		/// <summary>
		/// Holds the cookie returned by IConnectionPoint.Advise for this sink. It stays 0 until the
		/// advising code stores it, and it is the value Unadvise needs to disconnect exactly this
		/// sink.
		/// </summary>
		public int m_dwCookie;

		public void OnClick()
		{
			if (this.m_OnClickDelegate != null)
			{
				this.m_OnClickDelegate();
			}
		}

		public void OnActivate()
		{
			if (this.m_OnActivateDelegate != null)
			{
				this.m_OnActivateDelegate();
			}
		}

		public void OnDblClick()
		{
			if (this.m_OnDblClickDelegate != null)
			{
				this.m_OnDblClickDelegate();
			}
		}

		/// <summary>
		/// The ref argument is passed straight through, so whatever value the handler leaves in
		/// KeyAscii is what the control sees after the call. With no handler, the value is left as
		/// received.
		/// </summary>
		public void OnKeyPress(ref short KeyAscii)
		{
			if (this.m_OnKeyPressDelegate != null)
			{
				this.m_OnKeyPressDelegate(ref KeyAscii);
			}
		}

		public void OnDeactivate()
		{
			if (this.m_OnDeactivateDelegate != null)
			{
				this.m_OnDeactivateDelegate();
			}
		}

		public void OnDestroy()
		{
			if (this.m_OnDestroyDelegate != null)
			{
				this.m_OnDestroyDelegate();
			}
		}

		public void OnPaint()
		{
			if (this.m_OnPaintDelegate != null)
			{
				this.m_OnPaintDelegate();
			}
		}

		public void OnCreate()
		{
			if (this.m_OnCreateDelegate != null)
			{
				this.m_OnCreateDelegate();
			}
		}

		/// <summary>
		/// Alert goes to the handler as received, with no check of its own, so the handler must
		/// cope with whatever object the control passes.
		/// </summary>
		public void OnAlertSelected(AlertData Alert)
		{
			if (this.m_OnAlertSelectedDelegate != null)
			{
				this.m_OnAlertSelectedDelegate(Alert);
			}
		}

		public void OnNewAlert(AlertData Alert)
		{
			if (this.m_OnNewAlertDelegate != null)
			{
				this.m_OnNewAlertDelegate(Alert);
			}
		}

		public void OnCustomMenuItem(string ItemName, int Id)
		{
			if (this.m_OnCustomMenuItemDelegate != null)
			{
				this.m_OnCustomMenuItemDelegate(ItemName, Id);
			}
		}

		public void OnWindowNameChanged()
		{
			if (this.m_OnWindowNameChangedDelegate != null)
			{
				this.m_OnWindowNameChangedDelegate();
			}
		}

		public void OnContextSensitiveMenuItem(AlertData Target, int Id)
		{
			if (this.m_OnContextSensitiveMenuItemDelegate != null)
			{
				this.m_OnContextSensitiveMenuItemDelegate(Target, Id);
			}
		}

		public void OnBeforeModal(int Handle)
		{
			if (this.m_OnBeforeModalDelegate != null)
			{
				this.m_OnBeforeModalDelegate(Handle);
			}
		}

		public void OnAccountStatusChanged()
		{
			if (this.m_OnAccountStatusChangedDelegate != null)
			{
				this.m_OnAccountStatusChangedDelegate();
			}
		}

		/// <summary>
		/// Text arrives as a marshalled BSTR and is forwarded unchanged; with no handler the string
		/// is simply dropped.
		/// </summary>
		public void OnOddsMakerDebug(string Text)
		{
			if (this.m_OnOddsMakerDebugDelegate != null)
			{
				this.m_OnOddsMakerDebugDelegate(Text);
			}
		}

		/// <summary>
		/// Because the constructor is internal, only this assembly can create sinks. A new sink
		/// starts with cookie 0 and every handler null, so a call that arrives before a handler is
		/// stored is dropped.
		/// </summary>
		internal IMiteVoXEvents_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_OnClickDelegate = null;
			this.m_OnActivateDelegate = null;
			this.m_OnDblClickDelegate = null;
			this.m_OnKeyPressDelegate = null;
			this.m_OnDeactivateDelegate = null;
			this.m_OnDestroyDelegate = null;
			this.m_OnPaintDelegate = null;
			this.m_OnCreateDelegate = null;
			this.m_OnAlertSelectedDelegate = null;
			this.m_OnNewAlertDelegate = null;
			this.m_OnCustomMenuItemDelegate = null;
			this.m_OnWindowNameChangedDelegate = null;
			this.m_OnContextSensitiveMenuItemDelegate = null;
			this.m_OnBeforeModalDelegate = null;
			this.m_OnAccountStatusChangedDelegate = null;
			this.m_OnOddsMakerDebugDelegate = null;
		}
	}
}
