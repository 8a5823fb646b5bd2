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
    Hotel,
    // the names below are used by callers in this tree
    Train = 7,
    TrainSegment = 8,
    BusSegment = 9,
}
