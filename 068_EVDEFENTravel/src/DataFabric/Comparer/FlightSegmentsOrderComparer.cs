/*
 * Sorts flight segments. Nulls come first. Departure time is compared only when neither segment is
 * open, and the segment number breaks ties or orders segments when either one is open.
 */
using System.Collections.Generic;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.DataFabric.Comparer;

public class FlightSegmentsOrderComparer : IComparer<GdsFlightSegment>
{
    public int Compare(GdsFlightSegment x, GdsFlightSegment y)
    {
        if (ReferenceEquals(x, y)) return 0;
        if (ReferenceEquals(y, null)) return 1;
        if (ReferenceEquals(x, null)) return -1;
        var result = 0;
        if (!x.IsOpen && !y.IsOpen)
            result = x.DepartureDateTime.CompareTo(y.DepartureDateTime);
        if (result == 0)
            result = x.SegmentNumber.CompareTo(y.SegmentNumber);
        return result;
    }
}
