/*
 * Combinable pricing option flags; 1, 2 and 4 OR together, so PaxType|Fop gives 3.
 */
namespace BelbeRix;

[Flags]
public enum CancelledPricingOptionEnum
{
    None            = 0,
    PaxType         = 1,
    Fop             = 2,
    AccountCodes    = 4,
}
