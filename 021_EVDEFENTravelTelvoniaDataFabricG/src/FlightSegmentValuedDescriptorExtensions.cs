using System.Collections.Generic;
using System.Linq;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds;

public static class FlightSegmentValuedDescriptorExtensions
{
    /// <summary>
    /// Pairs each priced segment descriptor with the booking flight segment it prices (the first
    /// one equal to it as a flight), in the descriptors' order. A descriptor that prices no
    /// booking segment is left out.
    /// </summary>
    public static KeyValuePair<FlightSegmentValuedDescriptor, GdsFlightSegment>[] GetEligibleForPricedSegments(
        this FlightSegmentValuedDescriptor[] descriptors, DataContext context, GdsFlightSegment[] bookSegments)
    {
        if (descriptors == null || bookSegments == null) return [];
        return descriptors
            .Select(d => new KeyValuePair<FlightSegmentValuedDescriptor, GdsFlightSegment>(d, bookSegments.FirstOrDefault(s => s != null && d.Equals(s))))
            .Where(p => p.Value != null)
            .ToArray();
    }
}
