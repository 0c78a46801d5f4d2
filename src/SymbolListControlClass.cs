/*
 * Wraps a creatable COM watch-list object and forwards each call by DispId to it. AddSymbol,
 * DeleteSymbol and DeleteAll change the list's symbols. AddToWorkList and ClearWorkList build a
 * separate work list, which SendWorkList sends. RequestFromServer and GetServerListItem read the
 * server's items, and DeleteList removes the list itself. The class holds no fields, so all state
 * lives in the native object.
 */
namespace MiteVo {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ClassInterface:  None
    /// SourceInterface:  MiteVo.ISymbolListControlEvents
    /// </summary>
    [ComImport()]
    [Guid("4942D396-31F4-4430-8102-0811E85E70E7")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("MiteVo.ISymbolListControlEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class SymbolListControlClass : ISymbolListControl, SymbolListControl, ISymbolListControlEvents_Event {
        
        /// <summary>
        /// Method DISPID_1
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern void AddSymbol([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Symbol);
        
        /// <summary>
        /// Method DISPID_2
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern void DeleteSymbol([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Symbol);
        
        /// <summary>
        /// Method DISPID_7
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern void DeleteAll();
        
        /// <summary>
        /// Symbols are passed as BSTRs, and a null string reaches the control as a null BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern void AddToWorkList([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Symbol);
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern void ClearWorkList();
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern void SendWorkList();
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern void RequestFromServer();
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetServerListItem([System.Runtime.InteropServices.InAttribute()] int I);
        
        /// <summary>
        /// Method DISPID_13
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public virtual extern void DeleteList();
        
        public virtual extern event ISymbolListControlEvents_OnListFromServerEventHandler OnListFromServer;
    }
}
