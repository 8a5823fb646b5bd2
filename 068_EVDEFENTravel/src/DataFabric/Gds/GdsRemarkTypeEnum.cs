namespace EVDEFEN.Travel.DataFabric.Gds;

/// <summary>
/// Unknown is first, so it is the value 0 that an unset remark type holds.
/// </summary>
public enum GdsRemarkTypeEnum
{
    Unknown,
    General,
    Historical,
    Confidential,
    Alpha,
    Invoice,
    ItineraryAndInvoice,
    Itinerary,
    MiniItinerary,
}
