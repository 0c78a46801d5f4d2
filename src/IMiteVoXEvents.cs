/*
 * Describes the callbacks the native control fires into managed code: window lifecycle and input,
 * alert arrival and selection, menu choices, modal-dialog and account-status notices, and debug
 * text. The interface is IDispatch only, so each call arrives through Invoke and is matched by its
 * DispId, not by the order of declaration. MiteVoXClass names it in ComSourceInterfaces as its
 * event source. The delegate types in this namespace mirror each event's signature, so handlers
 * can be attached as ordinary .NET events.
 */
namespace MiteVo {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Event interface for MiteVoX Control
    /// </summary>
    [ComImport()]
    [Guid("0C9DEF6B-CD05-41AB-A59C-ABE760640775")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IMiteVoXEvents {
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.InteropServices.PreserveSig()]
        void OnClick();
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.InteropServices.PreserveSig()]
        void OnActivate();
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.InteropServices.PreserveSig()]
        void OnDblClick();
        
        /// <summary>
        /// Key is in/out, so a handler may change it and the new value is marshalled back to the
        /// control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.InteropServices.PreserveSig()]
        void OnKeyPress([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Key);
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.InteropServices.PreserveSig()]
        void OnDeactivate();
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.InteropServices.PreserveSig()]
        void OnDestroy();
        
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [System.Runtime.InteropServices.PreserveSig()]
        void OnPaint();
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.InteropServices.PreserveSig()]
        void OnCreate();
        
        /// <summary>
        /// The alert arrives as a COM interface pointer wrapped in a runtime-callable wrapper,
        /// which keeps the native object alive while managed code holds it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        [System.Runtime.InteropServices.PreserveSig()]
        void OnAlertSelected([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] AlertData Alert);
        
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        [System.Runtime.InteropServices.PreserveSig()]
        void OnNewAlert([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] AlertData Alert);
        
        /// <summary>
        /// The Display and ID pair has the same shape as the arguments of AddCustomMenuItem and
        /// AddCustomMenuItemToTop, so a handler can switch on ID.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        [System.Runtime.InteropServices.PreserveSig()]
        void OnCustomMenuItem([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Display, [System.Runtime.InteropServices.InAttribute()] int ID);
        
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        [System.Runtime.InteropServices.PreserveSig()]
        void OnWindowNameChanged();
        
        /// <summary>
        /// From here down the methods carry no PreserveSig attribute, unlike those above. Their
        /// DispIds 4, 8 and 9 fill gaps in the low range.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void OnContextSensitiveMenuItem([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] AlertData Alert, [System.Runtime.InteropServices.InAttribute()] int ID);
        
        /// <summary>
        /// Handle comes as a plain int, so the handler must convert it to an IntPtr before passing
        /// it to Win32 calls.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        void OnBeforeModal([System.Runtime.InteropServices.InAttribute()] int Handle);
        
        /// <summary>
        /// No argument carries the new state. The states an account can be in are listed in
        /// TxAccountStatus.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        void OnAccountStatusChanged();
        
        /// <summary>
        /// DispId 201 sits apart from the others. Msg is a BSTR converted to a managed string
        /// before the handler runs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(201)]
        void OnOddsMakerDebug([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Msg);
    }
}
