/*
 * Narrows price quotes and flight segments to those described by the configured
 * FlightSegmentDescriptors.
 */
using System.Linq;
using EVDEFEN.Travel.DataFabric.Gds;
namespace EVDEFEN.Travel.Processor.Conditions.Restrictions;
public class FlightSegmentsRestriction : GdsConditionRestriction
{
	public FlightSegmentDescriptor[] FlightSegmentDescriptors { get; set; }

	public FlightSegmentsRestriction(FlightSegmentDescriptor[] flightSegmentDescriptors)
	{
		FlightSegmentDescriptors = flightSegmentDescriptors;
	}

	public override string ToString()
	{
		return FlightSegmentDescriptors.ToString();
	}

	public override EVDEFEN.Travel.DataFabric.GdsFixedPQ[] ApplyToPqs(EVDEFEN.Travel.DataFabric.GdsFixedPQ[] pqs)
	{
		// A quote is kept if any of its valued descriptors, cast to FlightSegmentDescriptor,
		// equals an entry under that type's equality; input order is preserved.
		return pqs.Where((EVDEFEN.Travel.DataFabric.GdsFixedPQ pq) => pq.FlightSegmentValuedDescriptors.Any((EVDEFEN.Travel.DataFabric.Gds.FlightSegmentValuedDescriptor fd) => FlightSegmentDescriptors.Contains<EVDEFEN.Travel.DataFabric.Gds.FlightSegmentDescriptor>((EVDEFEN.Travel.DataFabric.Gds.FlightSegmentDescriptor)fd))).ToArray();
	}

	public IFlightSegment[] ApplyToFlightSegments(IFlightSegment[] segments)
	{
		FlightSegmentDescriptor[] fsds = FlightSegmentDescriptors;
		// Segments match on departure code, arrival code and departure calendar date only, so the
		// time of day is ignored.
		return segments.Where((IFlightSegment fs) => fsds.Any((FlightSegmentDescriptor x) => fs.DepartureCode == x.DepartureCode && fs.ArrivalCode == x.ArrivalCode && fs.DepartureDateTime.Date == x.DepartureDate)).ToArray();
	}
}
