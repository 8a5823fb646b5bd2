/*
 * Names five penalty selection rules; Any is the default zero value.
 */
namespace EVDEFEN.FareRule.Results;

public enum PenaltySelectionLogicEnum
{
    Any,
    Lowest,
    Highest,
    NoShowSum,
    Sum
}
