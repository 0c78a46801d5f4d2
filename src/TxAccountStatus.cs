/*
 * Lists the account states the control reports, numbered 0 to 5. The numbers cross COM as is, so
 * renumbering them breaks the mapping.
 */
namespace MiteVo {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Enumeration TxAccountStatus
    /// </summary>
    [Guid("B8D83EFB-D93C-463C-A0CC-9EF372200029")]
    public enum TxAccountStatus {
        asWaiting = 0,
        asGood = 1,
        asAnotherUser = 2,
        asBadUserName = 3,
        asBadPassword = 4,
        asRequirePayment = 5,
    }
}
