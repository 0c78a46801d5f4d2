/*
 * Bridges events from native COM components into .NET handlers through the standard
 * connection-point protocol. An event provider wraps an object that exposes
 * IConnectionPointContainer. The first subscription looks up one connection point by interface id.
 * Every subscription creates its own sink helper, registers it with Advise and keeps it in a list
 * shared by all events of that provider. When the source raises an event, each registered sink
 * forwards it only if its own delegate for that event is set. Removing the last sink unadvises it,
 * releases the connection point and resets the provider so a later subscription reconnects from
 * scratch.
 */
namespace MiteVo {
    
    
    /// <summary>
    /// The COM source calls this sink through the event interface it implements.
    /// ClassInterfaceType.None means no class interface is generated, so COM sees only that
    /// interface, and FHidden hides the type from type-library browsers. A provider sets only one
    /// of the delegate fields on each instance, which leaves the other callbacks as silent no-ops.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IGenericNetRequestXEvents_SinkHelper : IGenericNetRequestXEvents {
        
        /// <summary>
        /// These fields are public so the provider can fill in the one handler this sink carries
        /// after creating it. They are not events.
        /// </summary>
        public IGenericNetRequestXEvents_OnClickEventHandler m_OnClickDelegate;

        public IGenericNetRequestXEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;

        public IGenericNetRequestXEvents_OnResultEventHandler m_OnResultDelegate;

        /// <summary>
        /// Holds the token returned by IConnectionPoint.Advise. The provider must pass this exact
        /// value to Unadvise to detach the sink, so it has to stay unchanged while the sink is
        /// registered.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// The source calls this for every advised sink. The null check makes sinks that carry a
        /// different event ignore it. It also covers a sink that was advised before its delegate
        /// was assigned.
        /// </summary>
        public void OnClick() {
            if ((this.m_OnClickDelegate != null)) {
                this.m_OnClickDelegate();
            }
        }

        /// <summary>
        /// The key code is passed by reference end to end, so a handler that changes it sends the
        /// new value back to the native caller. Only the last sink the source calls decides the
        /// final value.
        /// </summary>
        public void OnKeyPress(ref short Key) {
            if ((this.m_OnKeyPressDelegate != null)) {
                this.m_OnKeyPressDelegate(ref Key);
            }
        }

        /// <summary>
        /// The string from the source goes to the handler unchanged. It may be null if the native
        /// side sends a null BSTR.
        /// </summary>
        public void OnResult(string Result) {
            if ((this.m_OnResultDelegate != null)) {
                this.m_OnResultDelegate(Result);
            }
        }
        
        /// <summary>
        /// Internal, so only provider code in this assembly creates sinks. A cookie of zero marks a
        /// sink that has not been advised yet.
        /// </summary>
        internal IGenericNetRequestXEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnClickDelegate = null;
            this.m_OnKeyPressDelegate = null;
            this.m_OnResultDelegate = null;
        }
    }
    
    internal sealed partial class IGenericNetRequestXEvents_EventProvider : IGenericNetRequestXEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Set once by the constructor and never released here. Init uses it only to look up the
        /// connection point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Sinks for all three events share one list, in subscription order. The list is null
        /// before the first subscription and again after the last removal. The remove accessors
        /// treat null as "nothing subscribed".
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null means not connected. Every add accessor checks this to decide whether to run Init.
        /// The last successful remove sets it back to null after releasing the RCW.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Connects lazily under the caller's lock. It finds the connection point for the outgoing
        /// interface and starts an empty sink list. If FindConnectionPoint fails, the failure
        /// HRESULT surfaces as an exception and both fields stay as they were.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            // The interface id of the event interface this provider listens to. It must match the
            // id the COM source publishes, or no connection point is found.
            System.Guid tempGuid = new System.Guid(new byte[] { 0xFC, 0xEF, 0x7C, 0x1F, 0x23, 0x5E, 0x1E, 0x45, 0x83, 0xE0, 0xE9, 0x8D, 0x55, 0x4E, 0xB9, 0xFC });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            this.m_ConnectionPoint = tempConnectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public event IGenericNetRequestXEvents_OnClickEventHandler OnClick {
            // All accessors lock on the provider instance. Concurrent subscribe and unsubscribe
            // calls then cannot interleave list edits with Advise or Unadvise, and the finally
            // block releases the lock even when a COM call throws.
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    IGenericNetRequestXEvents_SinkHelper helper = new IGenericNetRequestXEvents_SinkHelper();
                    int cookie = 0;
                    // Advise hands out a fresh cookie for this sink. If Advise throws, the sink is
                    // never added to the list, so remove has nothing to find for it. Init's
                    // connection stays in place with an empty list.
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // The delegate is assigned after Advise returns. A callback that arrives in
                    // between hits the null check in the sink and does nothing.
                    helper.m_OnClickDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        // The count is taken before removal. After RemoveAt it no longer matches
                        // the list size, which is why the loop breaks right after a match instead
                        // of continuing.
                        int limit = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < limit); i = (i + 1)) {
                            IGenericNetRequestXEvents_SinkHelper helper = ((IGenericNetRequestXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // Only sinks carrying this event's delegate can match. Delegate.Equals
                            // compares target and method, so a handler built again from the same
                            // method on the same object still matches.
                            if (((helper.m_OnClickDelegate != null) 
                                        && helper.m_OnClickDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // A count of one or less before removal means the list is now
                                // empty, across all three events. For example, with one OnClick
                                // and one OnResult sink, removing OnClick sees limit 2 and keeps
                                // the connection. Removing OnResult later sees limit 1, releases
                                // the connection point and nulls the list, so the next add runs
                                // Init again.
                                if ((limit <= 1)) {
                                    ConnectionPoints.Release(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                // Only the first match is removed. If the same handler was added
                                // twice, two sinks exist and it takes two removes to detach both.
                                break;
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        public event IGenericNetRequestXEvents_OnKeyPressEventHandler OnKeyPress {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    IGenericNetRequestXEvents_SinkHelper helper = new IGenericNetRequestXEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_OnKeyPressDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int limit = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < limit); i = (i + 1)) {
                            IGenericNetRequestXEvents_SinkHelper helper = ((IGenericNetRequestXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((helper.m_OnKeyPressDelegate != null) 
                                        && helper.m_OnKeyPressDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((limit <= 1)) {
                                    ConnectionPoints.Release(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        public event IGenericNetRequestXEvents_OnResultEventHandler OnResult {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    IGenericNetRequestXEvents_SinkHelper helper = new IGenericNetRequestXEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_OnResultDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int limit = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < limit); i = (i + 1)) {
                            IGenericNetRequestXEvents_SinkHelper helper = ((IGenericNetRequestXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((helper.m_OnResultDelegate != null) 
                                        && helper.m_OnResultDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((limit <= 1)) {
                                    ConnectionPoints.Release(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Only casts the object and stores it. The cast throws InvalidCastException if the object
        /// lacks IConnectionPointContainer. No connection is made until the first subscription.
        /// </summary>
        public IGenericNetRequestXEvents_EventProvider(object connectionPointContainerObject) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(connectionPointContainerObject));
        }
        
        /// <summary>
        /// Runs the finalizer's Disconnect, then suppresses the GC finalizer so that logic does not run a
        /// second time during collection.
        /// </summary>
        public void Dispose() {
            this.Disconnect();
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Unadvises every sink still connected and releases the connection point.
        /// </summary>
        ~IGenericNetRequestXEvents_EventProvider() {
            this.Disconnect();
        }

        private void Disconnect() {
            lock (this) {
                ConnectionPoints.UnadviseAll(this.m_ConnectionPoint, this.m_aEventSinkHelpers, sink => ((IGenericNetRequestXEvents_SinkHelper)(sink)).m_dwCookie);
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
            }
        }
    }
    
    /// <summary>
    /// Receives four callbacks from the dispatch-style source and follows the same rule as the
    /// request sink: one delegate per instance, the rest stay null.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IGenericDispatchEvents_SinkHelper : IGenericDispatchEvents {
        
        public IGenericDispatchEvents_OnClickEventHandler m_OnClickDelegate;

        public IGenericDispatchEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;

        public IGenericDispatchEvents_OnListUpdatedEventHandler m_OnListUpdatedDelegate;

        public IGenericDispatchEvents_OnListOfListsUpdatedEventHandler m_OnListOfListsUpdatedDelegate;

        /// <summary>
        /// Cookie from Advise on this provider's connection point, needed by Unadvise to detach
        /// this sink.
        /// </summary>
        public int m_dwCookie;

        public void OnClick() {
            if ((this.m_OnClickDelegate != null)) {
                this.m_OnClickDelegate();
            }
        }

        public void OnKeyPress(ref short Key) {
            if ((this.m_OnKeyPressDelegate != null)) {
                this.m_OnKeyPressDelegate(ref Key);
            }
        }

        /// <summary>
        /// Carries no data. Handlers must query the source again to learn what changed in the list.
        /// </summary>
        public void OnListUpdated() {
            if ((this.m_OnListUpdatedDelegate != null)) {
                this.m_OnListUpdatedDelegate();
            }
        }

        public void OnListOfListsUpdated() {
            if ((this.m_OnListOfListsUpdatedDelegate != null)) {
                this.m_OnListOfListsUpdatedDelegate();
            }
        }
        
        internal IGenericDispatchEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnClickDelegate = null;
            this.m_OnKeyPressDelegate = null;
            this.m_OnListUpdatedDelegate = null;
            this.m_OnListOfListsUpdatedDelegate = null;
        }
    }
    
    internal sealed partial class IGenericDispatchEvents_EventProvider : IGenericDispatchEvents_Event, System.IDisposable {
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        private System.Collections.ArrayList m_aEventSinkHelpers;

        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Same lazy connection as the request provider, but for a different outgoing interface. It
        /// must run under the lock before any Advise call.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;

            // Interface id of this provider's event interface, passed to FindConnectionPoint.
            System.Guid tempGuid = new System.Guid(new byte[] { 0x67, 0x29, 0xC6, 0x3C, 0x88, 0xDA, 0x40, 0x40, 0xA6, 0xF9, 0x20, 0x10, 0xE8, 0xA9, 0x25, 0x64 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            this.m_ConnectionPoint = tempConnectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public event IGenericDispatchEvents_OnClickEventHandler OnClick {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    IGenericDispatchEvents_SinkHelper helper = new IGenericDispatchEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_OnClickDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Same removal rules as the request provider. It removes only the first matching sink
            // and does nothing if no sink matches or the list is null.
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int limit = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < limit); i = (i + 1)) {
                            IGenericDispatchEvents_SinkHelper helper = ((IGenericDispatchEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((helper.m_OnClickDelegate != null) 
                                        && helper.m_OnClickDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // The list is shared by OnClick, OnKeyPress, OnListUpdated and
                                // OnListOfListsUpdated. With one sink for each of the four, the
                                // connection is released only when the fourth one is removed,
                                // whatever the order.
                                if ((limit <= 1)) {
                                    ConnectionPoints.Release(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        public event IGenericDispatchEvents_OnKeyPressEventHandler OnKeyPress {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    IGenericDispatchEvents_SinkHelper helper = new IGenericDispatchEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_OnKeyPressDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int limit = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < limit); i = (i + 1)) {
                            IGenericDispatchEvents_SinkHelper helper = ((IGenericDispatchEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((helper.m_OnKeyPressDelegate != null) 
                                        && helper.m_OnKeyPressDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((limit <= 1)) {
                                    ConnectionPoints.Release(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        public event IGenericDispatchEvents_OnListUpdatedEventHandler OnListUpdated {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    IGenericDispatchEvents_SinkHelper helper = new IGenericDispatchEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_OnListUpdatedDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int limit = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < limit); i = (i + 1)) {
                            IGenericDispatchEvents_SinkHelper helper = ((IGenericDispatchEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((helper.m_OnListUpdatedDelegate != null) 
                                        && helper.m_OnListUpdatedDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((limit <= 1)) {
                                    ConnectionPoints.Release(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        public event IGenericDispatchEvents_OnListOfListsUpdatedEventHandler OnListOfListsUpdated {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    IGenericDispatchEvents_SinkHelper helper = new IGenericDispatchEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_OnListOfListsUpdatedDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int limit = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < limit); i = (i + 1)) {
                            IGenericDispatchEvents_SinkHelper helper = ((IGenericDispatchEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((helper.m_OnListOfListsUpdatedDelegate != null) 
                                        && helper.m_OnListOfListsUpdatedDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((limit <= 1)) {
                                    ConnectionPoints.Release(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        public IGenericDispatchEvents_EventProvider(object connectionPointContainerObject) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(connectionPointContainerObject));
        }
        
        public void Dispose() {
            this.Disconnect();
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Unadvises every sink still connected and releases the connection point.
        /// </summary>
        ~IGenericDispatchEvents_EventProvider() {
            this.Disconnect();
        }

        private void Disconnect() {
            lock (this) {
                ConnectionPoints.UnadviseAll(this.m_ConnectionPoint, this.m_aEventSinkHelpers, sink => ((IGenericDispatchEvents_SinkHelper)(sink)).m_dwCookie);
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
            }
        }
    }
    
    /// <summary>
    /// Sink for eight lifecycle and input callbacks. Like the other sinks, it forwards a callback
    /// only when the matching delegate field is set and ignores the rest.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IStatusBarXEvents_SinkHelper : IStatusBarXEvents {
        
        public IStatusBarXEvents_OnActivateEventHandler m_OnActivateDelegate;

        public IStatusBarXEvents_OnClickEventHandler m_OnClickDelegate;

        public IStatusBarXEvents_OnCreateEventHandler m_OnCreateDelegate;

        public IStatusBarXEvents_OnDblClickEventHandler m_OnDblClickDelegate;

        public IStatusBarXEvents_OnDestroyEventHandler m_OnDestroyDelegate;

        public IStatusBarXEvents_OnDeactivateEventHandler m_OnDeactivateDelegate;

        public IStatusBarXEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;

        public IStatusBarXEvents_OnPaintEventHandler m_OnPaintDelegate;

        /// <summary>
        /// Token for Unadvise, set by whoever advises this sink. Zero until then.
        /// </summary>
        public int m_dwCookie;

        public void OnActivate() {
            if ((this.m_OnActivateDelegate != null)) {
                this.m_OnActivateDelegate();
            }
        }

        public void OnClick() {
            if ((this.m_OnClickDelegate != null)) {
                this.m_OnClickDelegate();
            }
        }

        public void OnCreate() {
            if ((this.m_OnCreateDelegate != null)) {
                this.m_OnCreateDelegate();
            }
        }

        public void OnDblClick() {
            if ((this.m_OnDblClickDelegate != null)) {
                this.m_OnDblClickDelegate();
            }
        }

        public void OnDestroy() {
            if ((this.m_OnDestroyDelegate != null)) {
                this.m_OnDestroyDelegate();
            }
        }

        public void OnDeactivate() {
            if ((this.m_OnDeactivateDelegate != null)) {
                this.m_OnDeactivateDelegate();
            }
        }

        /// <summary>
        /// The key code is passed by reference, so a handler can change the value the native caller
        /// sees when the call returns.
        /// </summary>
        public void OnKeyPress(ref short Key) {
            if ((this.m_OnKeyPressDelegate != null)) {
                this.m_OnKeyPressDelegate(ref Key);
            }
        }

        public void OnPaint() {
            if ((this.m_OnPaintDelegate != null)) {
                this.m_OnPaintDelegate();
            }
        }
        
        /// <summary>
        /// Every delegate starts null, so a freshly advised sink ignores all eight callbacks until
        /// one field is assigned.
        /// </summary>
        internal IStatusBarXEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnActivateDelegate = null;
            this.m_OnClickDelegate = null;
            this.m_OnCreateDelegate = null;
            this.m_OnDblClickDelegate = null;
            this.m_OnDestroyDelegate = null;
            this.m_OnDeactivateDelegate = null;
            this.m_OnKeyPressDelegate = null;
            this.m_OnPaintDelegate = null;
        }
    }
}
