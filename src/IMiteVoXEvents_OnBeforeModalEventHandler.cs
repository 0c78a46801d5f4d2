namespace MiteVo {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Delegate IMiteVoXEvents_OnBeforeModalEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void IMiteVoXEvents_OnBeforeModalEventHandler([System.Runtime.InteropServices.InAttribute()] int Handle);
}
