/*
 * Lists the clicks that select an alert. The value 3, astBoth, equals 1 | 2: single click (1)
 * combined with double click (2).
 */
namespace MiteVo {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Enumeration TxAlertSelectionType
    /// </summary>
    [Guid("C090E90A-0787-4677-AEB3-34F75200C139")]
    public enum TxAlertSelectionType {
        astNone = 0,
        astSingleClick = 1,
        astDoubleClick = 2,
        astBoth = 3,
    }
}
