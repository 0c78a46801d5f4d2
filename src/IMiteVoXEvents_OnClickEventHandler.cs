namespace MiteVo {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Delegate IMiteVoXEvents_OnClickEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void IMiteVoXEvents_OnClickEventHandler();
}
