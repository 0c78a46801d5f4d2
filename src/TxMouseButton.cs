/*
 * Numbers the mouse buttons 0 left, 1 right and 2 middle. Keep the values unchanged for COM.
 */
namespace MiteVo {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Enumeration TxMouseButton
    /// </summary>
    [Guid("5B629D1F-01F3-4DEA-932A-FA24F3A5F5DE")]
    public enum TxMouseButton {
        mbLeft = 0,
        mbRight = 1,
        mbMiddle = 2,
    }
}
