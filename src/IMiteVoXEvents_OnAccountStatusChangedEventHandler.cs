namespace MiteVo {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Delegate IMiteVoXEvents_OnAccountStatusChangedEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void IMiteVoXEvents_OnAccountStatusChangedEventHandler();
}
