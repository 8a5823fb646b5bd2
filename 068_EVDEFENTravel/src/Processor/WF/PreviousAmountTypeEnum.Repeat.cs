/*
 * Four kinds of earlier amount, numbered 0 to 3 in the order listed.
 */
namespace EVDEFEN.Travel.Processor.WF
{
    public enum PreviousAmountTypeEnum : int
    {
        LastPQ,
        FirstPQ,
        Previous,
        Reference,
    }
}
