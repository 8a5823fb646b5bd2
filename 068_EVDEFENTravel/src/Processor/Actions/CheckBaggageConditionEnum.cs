namespace EVDEFEN.Travel.Processor.Actions;

/// <summary>
/// NotWorse is 0, so it is the condition held when none is set.
/// </summary>
public enum CheckBaggageConditionEnum
{
    NotWorse,

    BaggageAllowed,
    // the names below are used by callers in this tree
    Exact = 2,
    Uncertain = 3,
    IfZeroUnknownTrue = 4,
    Bagwise = 5,
    Questionable = 6,
    CheckBaggage = 7,
    DoNotCheck = 8,
    // used by 026 EVDEFEN.Travel.Travelport (the uAPI functions)
    Off = DoNotCheck,
}
