namespace MiteVo {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Delegate IMiteVoXEvents_OnAlertSelectedEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void IMiteVoXEvents_OnAlertSelectedEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] AlertData Alert);
}
