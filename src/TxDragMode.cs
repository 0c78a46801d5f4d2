/*
 * Lists two drag modes, 0 manual and 1 automatic, which are passed to COM as integers.
 */
namespace MiteVo {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Enumeration TxDragMode
    /// </summary>
    [Guid("C9EC10B2-D3FC-44B9-A3C7-69830135F916")]
    public enum TxDragMode {
        dmManual = 0,
        dmAutomatic = 1,
    }
}
