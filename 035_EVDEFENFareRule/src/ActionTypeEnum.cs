/*
 * Names the action a fare rule concerns: refund, change, or Unknown as zero.
 */
namespace EVDEFEN.FareRule
{
    public enum ActionTypeEnum
    {
        Unknown = 0,
        Refund,
        Change
    }
}
