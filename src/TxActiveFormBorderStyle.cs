/*
 * Lists border styles 0 to 3 for the control's form. Each name stands for the integer the control
 * uses.
 */
namespace MiteVo {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Enumeration TxActiveFormBorderStyle
    /// </summary>
    [Guid("297D213F-0BF1-4745-A564-4E5256C1A8B8")]
    public enum TxActiveFormBorderStyle {
        afbNone = 0,
        afbSingle = 1,
        afbSunken = 2,
        afbRaised = 3,
    }
}
