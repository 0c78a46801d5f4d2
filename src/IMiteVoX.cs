/*
 * Declares the control's COM interface: a font property, plus calls that open a configuration
 * window and add menu entries, each routed by DispId to the native control. With no InterfaceType
 * attribute the runtime treats the interface as dual, so managed calls go through the vtable in
 * declaration order. The DispIds are used when the control is reached through IDispatch.
 */
namespace MiteVo {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Dispatch interface for MiteVoX Control
    /// </summary>
    [ComImport()]
    [Guid("71651F1F-CEFC-4316-9453-258F34B44EC0")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IMiteVoX {
        
        /// <summary>
        /// DispId -512 is the standard stock Font property. get_, let_ and set_ share it as the
        /// property get, the put by value and the put by reference.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-512)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IFontDisp")]
        stdole.IFontDisp get_Font();
        
        [System.Runtime.InteropServices.DispIdAttribute(-512)]
        void let_Font([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IFontDisp")] stdole.IFontDisp Value);
        
        [System.Runtime.InteropServices.DispIdAttribute(-512)]
        void set_Font([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IFontDisp")] ref stdole.IFontDisp Value);
        
        /// <summary>
        /// WindowName crosses as a BSTR, and the boolean result comes back converted to a managed
        /// bool. What true means is decided by the native control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        bool ShowConfigWindow([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string WindowName);
        
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        void AddCustomMenuItem([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Display, [System.Runtime.InteropServices.InAttribute()] int ID);
        
        /// <summary>
        /// Choose ID values that a handler of OnContextSensitiveMenuItem can tell apart, since that
        /// event receives an int ID together with the alert.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        void AddContextSensitiveMenuItem([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string DisplayBeforeSymbol, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string DisplayAfterSymbol, [System.Runtime.InteropServices.InAttribute()] int ID, [System.Runtime.InteropServices.InAttribute()] bool Bottom);
        
        /// <summary>
        /// This line sits after DispId 36 although its own DispId is 34. Because the interface is
        /// dual, moving it changes the vtable slot that callers reach.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        void AddCustomMenuItemToTop([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Display, [System.Runtime.InteropServices.InAttribute()] int ID);
    }
}
