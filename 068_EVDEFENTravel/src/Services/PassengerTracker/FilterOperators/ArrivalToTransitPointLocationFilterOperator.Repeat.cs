/*
 * Decides whether a booking passes through a listed transit point within a time window, once in
 * SQL and once in memory. The SQL keeps segments whose arrival code is in the `cte` set. It also
 * requires the booking's earliest arrival to be before placeholder {1} and its latest arrival to
 * be after {0}. `GetMatchSegments` then scans segments in order and returns the first arrival that
 * passes every check, or the shared empty list.
 */
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Services.PassengerTracker.Data;
using EVDEFEN.Travel.Services.PassengerTracker.Filter;

namespace EVDEFEN.Travel.Services.PassengerTracker.FilterOperators
{
	public class ArrivalToTransitPointLocationFilterOperator : BaseLocationFilterOperator
	{		
		public ArrivalToTransitPointLocationFilterOperator(PassengerTrackerFilter filter) : base(filter)
		{
		}
		
		public override PassengerTrackerLocationFilterTypeEnum LocationType => PassengerTrackerLocationFilterTypeEnum.ArrivalToTransitPoint;
		
		protected override IList<string> _conditionSqlList => new List<string>
		{			
			"fs.ArrivalCode in (select Iata from cte)"
		};
		
		protected override string _havingSql => "min(fs.ArrivalDateTimeUtc) < '{1:yyyy-MM-dd HH:mm:ss}' and '{0:yyyy-MM-dd HH:mm:ss}' < max(fs.ArrivalDateTimeUtc)";
		
		protected override IList<(GdsFlightSegment, GdsFlightSegment)> GetMatchSegments(GdsBooking gdsBooking, GdsFlightSegment[] segments, DateTime startTimeUtc, DateTime endTimeUtc, IList<string> locations, DataContext context)
		{
			var codes = PassengerTrackerService.GetLocationCodes(locations);
			var cityCodes = codes.Item1;
			var countryCodes = codes.Item2;
			// The bound `Length - 1` leaves out the last segment's arrival, so the trip's final
			// landing never counts as a transit point.
			for(var i = 0; i < segments.Length - 1; i++)
			{
				var segment = segments[i];
				// An arrival back at the booking's departure or destination code is an endpoint,
				// not a transit point. The check runs only when that code is non-empty.
				if(gdsBooking.DepartureCode.IsNotEmpty() && segment.ArrivalCode == gdsBooking.DepartureCode)
				{
					continue;
				}
				if(gdsBooking.DestinationCode.IsNotEmpty() && segment.ArrivalCode == gdsBooking.DestinationCode)
				{
					continue;
				}
				var arrivalTime = segment.GetArrivalDateTimeUtc(context);
				if(arrivalTime < startTimeUtc || arrivalTime > endTimeUtc)
				{
					continue;
				}
				var arrivalPlace = segment.GetArrivalPlace(context);
				// A place matches when its city code or its country code appears in the requested
				// locations.
				if(!cityCodes.Contains(arrivalPlace.CityCode) && !countryCodes.Contains(arrivalPlace.CountryCode))
				{
					continue;
				}
				// A transit point is a single arrival, so the same segment fills both ends of the
				// pair.
				return new List<(GdsFlightSegment, GdsFlightSegment)>
				{
					(segment, segment)
				};
			}
			return EmptySegmentPairList;
		}
	}
}
