/*
 * Declares a creatable ActiveX control class whose Guid attribute is its CLSID, so constructing it
 * makes the runtime create the native control and return a wrapper. ClassInterfaceType.None leaves
 * no generated class interface, so callers reach members through the interfaces it implements.
 * Each extern method forwards to the member with the same DispId on IMiteVoX. In
 * ComSourceInterfaces, the string lists event interface names separated by null characters and
 * ends with a double null; here it names only IMiteVoXEvents.
 */
namespace MiteVo {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// MiteVoX Control
    /// ClassInterface:  None
    /// SourceInterface:  MiteVo.IMiteVoXEvents
    /// </summary>
    [ComImport()]
    [Guid("E940966A-5FEE-47AA-8EDF-324E45D9AFAE")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("MiteVo.IMiteVoXEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    public class MiteVoXClass : IMiteVoX, MiteVoX, IMiteVoXEvents_Event {
        
        /// <summary>
        /// All three Font members must keep DispId -512 to match the stock property they implement.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-512)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IFontDisp")]
        public virtual extern stdole.IFontDisp get_Font();
        
        [System.Runtime.InteropServices.DispIdAttribute(-512)]
        public virtual extern void let_Font([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IFontDisp")] stdole.IFontDisp Value);
        
        [System.Runtime.InteropServices.DispIdAttribute(-512)]
        public virtual extern void set_Font([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IFontDisp")] ref stdole.IFontDisp Value);
        
        /// <summary>
        /// This extern method implements IMiteVoX.ShowConfigWindow, so its signature and
        /// marshalling attributes must match that declaration exactly. The runtime supplies the
        /// body.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        public virtual extern bool ShowConfigWindow([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string WindowName);
        
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        public virtual extern void AddCustomMenuItem([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Display, [System.Runtime.InteropServices.InAttribute()] int ID);
        
        /// <summary>
        /// DisplayBeforeSymbol and DisplayAfterSymbol each travel as a separate BSTR. How Bottom
        /// affects placement is decided by the control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        public virtual extern void AddContextSensitiveMenuItem([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string DisplayBeforeSymbol, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string DisplayAfterSymbol, [System.Runtime.InteropServices.InAttribute()] int ID, [System.Runtime.InteropServices.InAttribute()] bool Bottom);
        
        /// <summary>
        /// The body is supplied by the runtime, which forwards the call to the native control, so
        /// any check on Display or ID happens there.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        public virtual extern void AddCustomMenuItemToTop([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Display, [System.Runtime.InteropServices.InAttribute()] int ID);
        
        public virtual extern event IMiteVoXEvents_OnClickEventHandler OnClick;
        
        public virtual extern event IMiteVoXEvents_OnActivateEventHandler OnActivate;
        
        public virtual extern event IMiteVoXEvents_OnDblClickEventHandler OnDblClick;
        
        public virtual extern event IMiteVoXEvents_OnKeyPressEventHandler OnKeyPress;
        
        public virtual extern event IMiteVoXEvents_OnDeactivateEventHandler OnDeactivate;
        
        public virtual extern event IMiteVoXEvents_OnDestroyEventHandler OnDestroy;
        
        public virtual extern event IMiteVoXEvents_OnPaintEventHandler OnPaint;
        
        public virtual extern event IMiteVoXEvents_OnCreateEventHandler OnCreate;
        
        public virtual extern event IMiteVoXEvents_OnAlertSelectedEventHandler OnAlertSelected;
        
        public virtual extern event IMiteVoXEvents_OnNewAlertEventHandler OnNewAlert;
        
        public virtual extern event IMiteVoXEvents_OnCustomMenuItemEventHandler OnCustomMenuItem;
        
        public virtual extern event IMiteVoXEvents_OnWindowNameChangedEventHandler OnWindowNameChanged;
        
        public virtual extern event IMiteVoXEvents_OnContextSensitiveMenuItemEventHandler OnContextSensitiveMenuItem;
        
        public virtual extern event IMiteVoXEvents_OnBeforeModalEventHandler OnBeforeModal;
        
        public virtual extern event IMiteVoXEvents_OnAccountStatusChangedEventHandler OnAccountStatusChanged;
        
        public virtual extern event IMiteVoXEvents_OnOddsMakerDebugEventHandler OnOddsMakerDebug;
    }
}
