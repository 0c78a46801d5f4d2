/*
 * The interfaces that stand for the creatable controls. Each one carries the Guid of the control's
 * own interface and names its coclass, so `new MiteVoX()` builds a MiteVoXClass, and it joins that
 * interface with the event interface the coclass implements beside it.
 */
namespace MiteVo {
    using System.Runtime.InteropServices;

    [ComImport()]
    [Guid("71651F1F-CEFC-4316-9453-258F34B44EC0")]
    [CoClass(typeof(MiteVoXClass))]
    public interface MiteVoX : IMiteVoX, IMiteVoXEvents_Event {
    }

    [ComImport()]
    [Guid("6CFA4768-0EF7-47BF-A827-C66EBF833901")]
    [CoClass(typeof(ConnectionControlClass))]
    public interface ConnectionControl : IConnectionControl {
    }

    [ComImport()]
    [Guid("B0FED9D4-99B6-4670-BBC9-5C56AC27FAFB")]
    [CoClass(typeof(ListOfListsClass))]
    public interface ListOfLists : IListOfLists, IListOfListsEvents_Event {
    }

    [ComImport()]
    [Guid("54B71384-9EE9-4E1D-BF28-DD467C1F0130")]
    [CoClass(typeof(SymbolListControlClass))]
    public interface SymbolListControl : ISymbolListControl, ISymbolListControlEvents_Event {
    }

    [ComImport()]
    [Guid("0AD4213E-7612-4888-88B6-DD2E8F7C676D")]
    [CoClass(typeof(GenericDispatchXClass))]
    public interface GenericDispatchX : IGenericDispatchX, IGenericDispatchEvents_Event {
    }

    [ComImport()]
    [Guid("EC6BEF21-815C-436E-B1DE-8BE6E3B9033D")]
    [CoClass(typeof(GenericNetRequestXClass))]
    public interface GenericNetRequestX : IGenericNetRequestX, IGenericNetRequestXEvents_Event {
    }

    /// <summary>
    /// The alert object that OnNewAlert, OnAlertSelected and OnContextSensitiveMenuItem hand over.
    /// No code reads a member of it, so it declares none.
    /// </summary>
    public interface AlertData {
    }
}
