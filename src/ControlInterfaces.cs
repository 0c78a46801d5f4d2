/*
 * Declares the managed side of a set of COM controls. Dual interfaces carry the calls a program
 * makes, and ComImport classes let `new` create each control by its class Guid. Their extern
 * members have no managed bodies, so the runtime forwards each call to the COM object, by vtable
 * slot or by DISPID. Events run the other way: a control calls its dispinterface, and each
 * `_Event` interface ties that dispinterface to a provider type that raises the matching
 * delegates. Disabling warning 1591 stops the compiler from reporting the public members that have
 * no XML documentation.
 */
#pragma warning disable 1591

namespace MiteVo
{
    /// <summary>
    /// FDual with FDispatchable means a client can reach these members through the vtable or
    /// late-bound through IDispatch. This Guid is the same one ConnectionControl carries, so a cast
    /// between the two resolves to the same COM interface.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("6CFA4768-0EF7-47BF-A827-C66EBF833901")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IConnectionControl
    {
        
        /// <summary>
        /// Early-bound calls use the declaration order as the vtable slot order, so reordering,
        /// inserting or removing members here breaks calls even though the DispIds stay the same.
        /// None of these methods has PreserveSig, so a failing HRESULT from the control comes back
        /// as a managed exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void Reset();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        void SendFakeAlert();
        
        /// <summary>
        /// The result is typed as the ListOfLists coclass interface rather than the bare
        /// IListOfLists, so the caller can call its methods and subscribe to its OnUpdate event on
        /// the same reference. It crosses as an interface pointer, and the runtime wraps it in a
        /// runtime callable wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ListOfLists GetListOfLists();
        
        /// <summary>
        /// The DispIds here are 4, 11, 12, 14, 202 and 203, with gaps. Late-bound callers find
        /// members by these numbers, so each one must keep its value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        void DeleteAllLists();
        
        /// <summary>
        /// Each of the four strings goes to the control as a BSTR for the duration of the call.
        /// Shares is an unsigned 32-bit value, so it runs from 0 to 4294967295 and can never be
        /// negative.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(202)]
        void RecordExecutionMessage([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string RemoteUserName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Action, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Direction, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Source, [System.Runtime.InteropServices.InAttribute()] uint Shares);
        
        /// <summary>
        /// The handle crosses as a plain 32-bit integer, passed by value with nothing returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(203)]
        void SetCustomIcon([System.Runtime.InteropServices.InAttribute()] int IconHandle);
    }

    /// <summary>
    /// Because this is a ComImport class, `new ConnectionControlClass()` makes the runtime create
    /// the COM object registered under this class Guid and wrap it. ClassInterfaceType.None adds no
    /// interface beyond the two listed. No source interface is named here, so this control exposes
    /// no events to managed code.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.GuidAttribute("D900B873-1594-43A8-A3B9-03BCFA412D36")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    public class ConnectionControlClass : global::MiteVo.IConnectionControl, global::MiteVo.ConnectionControl
    {
        
        /// <summary>
        /// Each extern member has its body supplied by the runtime and forwards to the wrapped
        /// object. Its DispId and marshaling attributes repeat those on IConnectionControl member
        /// for member, so a call through the class matches a call through the interface.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern void Reset();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern void SendFakeAlert();
        
        /// <summary>
        /// The return attribute matches the interface declaration, so both paths hand back the same
        /// wrapper type for the returned list object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(12)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ListOfLists GetListOfLists();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(14)]
        public virtual extern void DeleteAllLists();
        
        /// <summary>
        /// The BStr attributes and the unsigned Shares parameter repeat the interface's signature
        /// exactly. A mismatch here would give class calls different marshaling from interface
        /// calls.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(202)]
        public virtual extern void RecordExecutionMessage([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string RemoteUserName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Action, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Direction, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Source, [System.Runtime.InteropServices.InAttribute()] uint Shares);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(203)]
        public virtual extern void SetCustomIcon([System.Runtime.InteropServices.InAttribute()] int IconHandle);
    }
    
    /// <summary>
    /// This is a pure dispinterface, given by InterfaceIsIDispatch. The control reaches a sink only
    /// through IDispatch.Invoke with a DISPID, so each DispId here must match what the control
    /// sends, while the member order plays no part.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [global::System.Runtime.InteropServices.GuidAttribute("A5CA8492-4EA9-439D-A13E-475084ED465A")]
    public interface IStatusBarXEvents
    {
        
        /// <summary>
        /// The DispIds used here are 1, 2, 3, 5, 6, 7, 11 and 16, in that order. A call with a
        /// DISPID outside that set reaches none of these members.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void OnActivate();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void OnClick();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void OnCreate();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void OnDblClick();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void OnDestroy();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void OnDeactivate();
        
        /// <summary>
        /// Key is declared In and Out, so a sink may change it, and the changed value goes back to
        /// the control when the call returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        void OnKeyPress([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Key);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        void OnPaint();
    }
    
    /// <summary>
    /// ComVisible(false) keeps these handler types off the COM side. They exist only as managed
    /// delegate types, and each signature mirrors one event method so its arguments can be passed
    /// through unchanged.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IStatusBarXEvents_OnActivateEventHandler();
    
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IStatusBarXEvents_OnClickEventHandler();
    
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IStatusBarXEvents_OnCreateEventHandler();
    
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IStatusBarXEvents_OnDblClickEventHandler();
    
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IStatusBarXEvents_OnDeactivateEventHandler();
    
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IStatusBarXEvents_OnDestroyEventHandler();
    
    /// <summary>
    /// With several handlers on one multicast delegate, the ref argument passes through them in
    /// turn. For example, if the control sends Key = 13 and the first handler sets it to 0, the
    /// second handler sees 0, and whatever the last handler leaves is what goes back.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IStatusBarXEvents_OnKeyPressEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Key);
    
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IStatusBarXEvents_OnPaintEventHandler();
    
    /// <summary>
    /// This Guid equals GenericDispatchX's Guid, so that coclass interface and this one name the
    /// same COM interface.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("0AD4213E-7612-4888-88B6-DD2E8F7C676D")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IGenericDispatchX
    {
        
        /// <summary>
        /// DISPID -512 is the standard OLE font property, and the three accessors below share it.
        /// SpecialName marks them as property accessors, but since they are declared as methods, C#
        /// callers invoke get_Font, let_Font and set_Font by name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(-512)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IFontDisp")]
        stdole.IFontDisp get_Font();
        
        /// <summary>
        /// let_Font puts the font by value, the Let form of a property assignment.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(-512)]
        void let_Font([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IFontDisp")] stdole.IFontDisp Value);
        
        /// <summary>
        /// set_Font takes the font by reference, the Set form of assignment. It is a separate entry
        /// from let_Font even though both use DISPID -512.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(-512)]
        void set_Font([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IFontDisp")] ref stdole.IFontDisp Value);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        int DrawTextBiDiModeFlagsReadingOnly();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        void InitiateAction();
        
        /// <summary>
        /// These bool returns carry no MarshalAs, so COM interop uses its default and the values
        /// cross as VARIANT_BOOL, where true is -1 and false is 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        bool IsRightToLeft();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        bool UseRightToLeftReading();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        bool UseRightToLeftScrollBar();
        
        /// <summary>
        /// IsSubComponent also crosses as VARIANT_BOOL under the same default.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        void SetSubComponent([System.Runtime.InteropServices.InAttribute()] bool IsSubComponent);
    }

    /// <summary>
    /// FControl marks the class as an ActiveX control that can be created. ComSourceInterfaces
    /// names its event dispinterface by a full type-name string, so renaming or moving
    /// IGenericDispatchEvents means changing that string as well.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | global::System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    [global::System.Runtime.InteropServices.GuidAttribute("B3102969-EE90-4B2E-8C71-E052D29758C0")]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("MiteVo.IGenericDispatchEvents")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    public class GenericDispatchXClass : global::MiteVo.IGenericDispatchX, global::MiteVo.GenericDispatchX, global::MiteVo.IGenericDispatchEvents_Event
    {
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.InteropServices.DispIdAttribute(-512)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IFontDisp")]
        public virtual extern stdole.IFontDisp get_Font();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.InteropServices.DispIdAttribute(-512)]
        public virtual extern void let_Font([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IFontDisp")] stdole.IFontDisp Value);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.InteropServices.DispIdAttribute(-512)]
        public virtual extern void set_Font([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IFontDisp")] ref stdole.IFontDisp Value);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual extern int DrawTextBiDiModeFlagsReadingOnly();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern void InitiateAction();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(12)]
        public virtual extern bool IsRightToLeft();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(15)]
        public virtual extern bool UseRightToLeftReading();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(16)]
        public virtual extern bool UseRightToLeftScrollBar();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(21)]
        public virtual extern void SetSubComponent([System.Runtime.InteropServices.InAttribute()] bool IsSubComponent);
        
        /// <summary>
        /// Adding or removing a handler on these extern events goes through
        /// IGenericDispatchEvents_Event and the provider its ComEventInterface attribute names.
        /// That provider holds the control's connection point, the advised sinks and their cookies.
        /// </summary>
        public virtual extern event IGenericDispatchEvents_OnClickEventHandler OnClick;
        
        public virtual extern event IGenericDispatchEvents_OnKeyPressEventHandler OnKeyPress;
        
        public virtual extern event IGenericDispatchEvents_OnListUpdatedEventHandler OnListUpdated;
        
        public virtual extern event IGenericDispatchEvents_OnListOfListsUpdatedEventHandler OnListOfListsUpdated;
    }
    
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IGenericDispatchEvents_OnClickEventHandler();
    
    /// <summary>
    /// This is the same ref-Key shape as the dispinterface's OnKeyPress, so a handler's change to
    /// Key goes back to the control.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IGenericDispatchEvents_OnKeyPressEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Key);
    
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IGenericDispatchEvents_OnListUpdatedEventHandler();
    
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IGenericDispatchEvents_OnListOfListsUpdatedEventHandler();
    
    /// <summary>
    /// ComEventInterface pairs the source dispinterface with the provider type that implements
    /// these events. FHidden and ComVisible(false) keep this managed-only interface out of COM
    /// views.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(global::MiteVo.IGenericDispatchEvents), typeof(global::MiteVo.IGenericDispatchEvents_EventProvider))]
    public interface IGenericDispatchEvents_Event
    {
        /// <summary>
        /// Each event's name and delegate signature match one method on IGenericDispatchEvents.
        /// That match is how a call from the control is routed to the right event.
        /// </summary>
        event IGenericDispatchEvents_OnClickEventHandler OnClick;
        event IGenericDispatchEvents_OnKeyPressEventHandler OnKeyPress;
        event IGenericDispatchEvents_OnListUpdatedEventHandler OnListUpdated;
        event IGenericDispatchEvents_OnListOfListsUpdatedEventHandler OnListOfListsUpdated;
    }
    
    /// <summary>
    /// This Guid is the source interface identity that the connection point is looked up by when a
    /// handler is first attached.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [global::System.Runtime.InteropServices.GuidAttribute("3CC62967-DA88-4040-A6F9-2010E8A92564")]
    public interface IGenericDispatchEvents
    {
        
        /// <summary>
        /// Only OnClick and OnKeyPress carry PreserveSig in their MethodImpl flags, while
        /// OnListUpdated and OnListOfListsUpdated do not.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void OnClick();
        
        /// <summary>
        /// This DISPID is 8, unlike the 11 used for IStatusBarXEvents.OnKeyPress. Each
        /// dispinterface keeps its own numbering.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        void OnKeyPress([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Key);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        void OnListUpdated();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        void OnListOfListsUpdated();
    }
    
    /// <summary>
    /// This Guid is shared with GenericNetRequestX.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("EC6BEF21-815C-436E-B1DE-8BE6E3B9033D")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IGenericNetRequestX
    {
        
        /// <summary>
        /// The three Font accessors follow the same pattern as on IGenericDispatchX: one DISPID,
        /// -512, with get, by-value put and by-reference put.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(-512)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IFontDisp")]
        stdole.IFontDisp get_Font();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(-512)]
        void let_Font([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IFontDisp")] stdole.IFontDisp Value);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(-512)]
        void set_Font([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IFontDisp")] ref stdole.IFontDisp Value);
        
        /// <summary>
        /// URL crosses as a BSTR. The method returns nothing to the caller, and the only member
        /// here that carries a result string is the OnResult event.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(201)]
        void Request([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string URL);
    }

    /// <summary>
    /// Like GenericDispatchXClass, this class names its event dispinterface by type-name string in
    /// ComSourceInterfaces. That string must track any rename of IGenericNetRequestXEvents.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | global::System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    [global::System.Runtime.InteropServices.GuidAttribute("AFA7DF06-AE6E-438E-B023-211FD8706846")]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("MiteVo.IGenericNetRequestXEvents")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    public class GenericNetRequestXClass : global::MiteVo.IGenericNetRequestX, global::MiteVo.GenericNetRequestX, global::MiteVo.IGenericNetRequestXEvents_Event
    {
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.InteropServices.DispIdAttribute(-512)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IFontDisp")]
        public virtual extern stdole.IFontDisp get_Font();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.InteropServices.DispIdAttribute(-512)]
        public virtual extern void let_Font([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IFontDisp")] stdole.IFontDisp Value);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.InteropServices.DispIdAttribute(-512)]
        public virtual extern void set_Font([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IFontDisp")] ref stdole.IFontDisp Value);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(201)]
        public virtual extern void Request([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string URL);
        
        /// <summary>
        /// These three events route through IGenericNetRequestXEvents_Event and its provider in the
        /// same way as the other control's events.
        /// </summary>
        public virtual extern event IGenericNetRequestXEvents_OnClickEventHandler OnClick;
        
        public virtual extern event IGenericNetRequestXEvents_OnKeyPressEventHandler OnKeyPress;
        
        public virtual extern event IGenericNetRequestXEvents_OnResultEventHandler OnResult;
    }
    
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IGenericNetRequestXEvents_OnClickEventHandler();
    
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IGenericNetRequestXEvents_OnKeyPressEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Key);
    
    /// <summary>
    /// Result arrives as a BSTR and reaches handlers as a managed string.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IGenericNetRequestXEvents_OnResultEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Result);
    
    /// <summary>
    /// This pairs IGenericNetRequestXEvents with its provider type, in the same pattern as
    /// IGenericDispatchEvents_Event.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(global::MiteVo.IGenericNetRequestXEvents), typeof(global::MiteVo.IGenericNetRequestXEvents_EventProvider))]
    public interface IGenericNetRequestXEvents_Event
    {
        event IGenericNetRequestXEvents_OnClickEventHandler OnClick;
        event IGenericNetRequestXEvents_OnKeyPressEventHandler OnKeyPress;
        event IGenericNetRequestXEvents_OnResultEventHandler OnResult;
    }
    
    /// <summary>
    /// The DispIds 201, 202 and 203 here overlap Request's 201 on IGenericNetRequestX. That is fine
    /// because DISPIDs are scoped per interface, and a sink call to 201 means OnClick here.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [global::System.Runtime.InteropServices.GuidAttribute("1F7CEFFC-5E23-451E-83E0-E98D554EB9FC")]
    public interface IGenericNetRequestXEvents
    {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispIdAttribute(201)]
        void OnClick();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispIdAttribute(202)]
        void OnKeyPress([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Key);
        
        /// <summary>
        /// Unlike OnClick and OnKeyPress, OnResult carries no PreserveSig flag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(203)]
        void OnResult([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Result);
    }
    
    /// <summary>
    /// The DispIds run 1, 2, 7, 5, 8, 9, 3, 11, 13, which is not the declaration order. Vtable
    /// calls follow the declaration order and dispatch calls follow the numbers, so neither may be
    /// rearranged to match the other.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("54B71384-9EE9-4E1D-BF28-DD467C1F0130")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface ISymbolListControl
    {
        
        /// <summary>
        /// Symbol goes to the control as a BSTR. The same applies to DeleteSymbol and AddToWorkList
        /// below.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void AddSymbol([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Symbol);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void DeleteSymbol([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Symbol);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void DeleteAll();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void AddToWorkList([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Symbol);
        
        /// <summary>
        /// ClearWorkList, SendWorkList, RequestFromServer and DeleteList take no arguments and
        /// return nothing. Any failure reaches the caller only as an exception from the HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        void ClearWorkList();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        void SendWorkList();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void RequestFromServer();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetServerListItem([System.Runtime.InteropServices.InAttribute()] int I);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        void DeleteList();
    }

    /// <summary>
    /// This source interface declares a single event, OnUpdate, at DISPID 1.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [global::System.Runtime.InteropServices.GuidAttribute("8771C51F-D525-464D-89F1-AB71D563BFF2")]
    public interface IListOfListsEvents
    {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void OnUpdate();
    }

    /// <summary>
    /// This source interface declares a single event, OnListFromServer, also at DISPID 1. That does
    /// not clash with IListOfListsEvents, because each interface numbers its own members.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [global::System.Runtime.InteropServices.GuidAttribute("B0FABDED-6BAC-48E5-A1B6-D3EF00532D9F")]
    public interface ISymbolListControlEvents
    {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void OnListFromServer();
    }

    /// <summary>
    /// This Guid is shared with ListOfLists, the type that ConnectionControl.GetListOfLists
    /// returns.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("B0FED9D4-99B6-4670-BBC9-5C56AC27FAFB")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IListOfLists
    {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void RefreshData();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void ResetPointer();
        
        /// <summary>
        /// The result is typed as the SymbolListControl coclass interface. Each returned object can
        /// therefore be called and subscribed to for OnListFromServer directly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        SymbolListControl GetNextList();
    }
}
#pragma warning restore 1591
