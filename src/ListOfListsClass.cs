/*
 * Wraps a creatable COM object that holds several symbol lists and hands them out one at a time as
 * SymbolListControl objects. Each extern method is a COM call dispatched by DispId. The class has
 * no fields, so RefreshData, ResetPointer and GetNextList act only on the native object's state.
 */
namespace MiteVo {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ClassInterface:  None
    /// SourceInterface:  MiteVo.IListOfListsEvents
    /// </summary>
    [ComImport()]
    [Guid("8B8C74A4-9E3C-44DB-A25F-3DD09AA8F7B9")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("MiteVo.IListOfListsEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ListOfListsClass : IListOfLists, ListOfLists, IListOfListsEvents_Event {
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern void RefreshData();
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern void ResetPointer();
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern SymbolListControl GetNextList();
        
        public virtual extern event IListOfListsEvents_OnUpdateEventHandler OnUpdate;
    }
}
