/*
 * Lists print scaling modes 0 to 2. The control sees these integers, so keep them fixed.
 */
namespace MiteVo {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Enumeration TxPrintScale
    /// </summary>
    [Guid("F4CEC61D-1067-4B76-9081-16367F6CC1EA")]
    public enum TxPrintScale {
        poNone = 0,
        poProportional = 1,
        poPrintToFit = 2,
    }
}
