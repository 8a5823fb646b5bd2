using System;

namespace BelbeRix
{
    /// <summary>
    /// The bits combine, e.g. PaxType | Fop = 3. None means no option is set.
    /// </summary>
    [Flags]
    public enum CancelledPricingOptionEnum
    {
        None = 0,
        PaxType = 1,
        Fop = 2,
        AccountCodes = 4,
        // the names below are used by callers in this tree
        NoForcePaxTypes = 8,
        NoFOP = 16,
        NoAccountCodes = 32,
    }
}
