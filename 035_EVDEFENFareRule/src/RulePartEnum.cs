/*
 * Rule parts; RefundChange is 3, numerically Refund plus Change.
 */
namespace EVDEFEN.FareRule
{
    public enum RulePartEnum
    {
        Unknown = 0,
        Refund = 1,
        Change = 2,
        RefundChange = 3
    }
}
