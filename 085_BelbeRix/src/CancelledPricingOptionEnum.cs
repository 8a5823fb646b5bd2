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
        AccountCodes = 4
    }
}
