/*
 * Edge styles for drawn borders; Lowered is zero and so is the default value.
 */
using System.Runtime.InteropServices;

namespace ElnoLix.LagerCheck
{
    [ComVisible(false)]
    public enum BevelStyle
    {
        Lowered = 0,
        Raised = 1,
        Flat = 2
    }
}
