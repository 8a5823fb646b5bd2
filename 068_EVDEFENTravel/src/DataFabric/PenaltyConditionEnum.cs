namespace EVDEFEN.Travel.DataFabric;

/// <summary>
/// When a penalty applies relative to departure, with or without a no-show.
/// </summary>
public enum PenaltyConditionEnum
{
    BeforeDeparture,
    AfterDeparture,
    BeforeDepartureNoShow,
    AfterDepartureNoShow
}
