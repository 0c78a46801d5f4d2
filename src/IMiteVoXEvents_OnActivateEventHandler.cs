namespace MiteVo {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Delegate IMiteVoXEvents_OnActivateEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void IMiteVoXEvents_OnActivateEventHandler();
}
