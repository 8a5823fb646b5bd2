namespace EVDEFEN.Travel.Processor.Actions;

/// <summary>
/// NotWorse is 0, so it is the condition held when none is set.
/// </summary>
public enum CheckBaggageConditionEnum
{
    NotWorse,

    BaggageAllowed,
}
