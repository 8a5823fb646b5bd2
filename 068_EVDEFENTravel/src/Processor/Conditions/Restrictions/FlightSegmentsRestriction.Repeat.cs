/*
 * Narrows price quotes and flight segments to those matching a set of flight-segment descriptors,
 * as one kind of GDS condition restriction.
 */
using System.Linq;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Conditions.Restrictions
{
	public class FlightSegmentsRestriction : GdsConditionRestriction
	{
		public FlightSegmentsRestriction(FlightSegmentDescriptor[] flightSegmentDescriptors)
		{
			FlightSegmentDescriptors = flightSegmentDescriptors;
		}

		public FlightSegmentDescriptor[] FlightSegmentDescriptors { get; set; }

		public override string ToString()
		{
			return FlightSegmentDescriptors.ToString();
		}

		public override GdsFixedPQ[] ApplyToPqs(GdsFixedPQ[] pqs)
		{
			// A price quote is kept when at least one of its valued descriptors is contained in
			// the descriptor array, using the descriptors' own equality.
			return pqs.Where(pq => pq.FlightSegmentValuedDescriptors.Any(fd => FlightSegmentDescriptors.Contains(fd))).ToArray();
		}

		public IFlightSegment[] ApplyToFlightSegments(IFlightSegment[] segments)
		{
			var fsds = this.FlightSegmentDescriptors;
			return segments.Where(fs => fsds.Any(x => fs.DepartureCode == x.DepartureCode && fs.ArrivalCode == x.ArrivalCode && fs.DepartureDateTime.Date == x.DepartureDate)).ToArray();
		}
	}
}
