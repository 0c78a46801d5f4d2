/*
 * Lists help lookup kinds, 0 keyword and 1 context. The Guid names the enum in the type library.
 */
namespace MiteVo {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Enumeration TxHelpType
    /// </summary>
    [Guid("5BD7F735-793F-4F51-8A13-EC297CB1E1A3")]
    public enum TxHelpType {
        htKeyword = 0,
        htContext = 1,
    }
}
