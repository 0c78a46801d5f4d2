/*
 * Lists the follow-up actions for an account status, numbered 0 to 3. The values must stay equal
 * to the control's own integers.
 */
namespace MiteVo {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Enumeration TxAccountStatusAction
    /// </summary>
    [Guid("D339739F-D2A0-40D4-9136-8A57284D93D3")]
    public enum TxAccountStatusAction {
        asaNone = 0,
        asaManualReset = 1,
        asaPasswordDialog = 2,
        asaPayForAccount = 3,
    }
}
