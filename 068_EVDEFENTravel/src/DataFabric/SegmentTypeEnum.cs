namespace EVDEFEN.Travel.DataFabric;

/// <summary>
/// Kind of itinerary segment; Flight is zero and so the default.
/// </summary>
public enum SegmentTypeEnum
{
    Flight,
    Arunk,
    Misc,
    Rail,
    Bus,
    Car,
    Hotel
}
