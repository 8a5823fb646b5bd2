/*
 * Finds the first segment after the first one that departs inside the time window from a place
 * other than the booking's origin or destination, and whose city or country is among the requested
 * locations. The SQL side uses the same departure-code condition and departure-time overlap check
 * as the other departure operators.
 */
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Services.PassengerTracker.Filter;
using ValueTuple = System.ValueTuple;

namespace EVDEFEN.Travel.Services.PassengerTracker.FilterOperators;

public class DepartureFromTransitPointLocationFilterOperator : BaseLocationFilterOperator
{
    public DepartureFromTransitPointLocationFilterOperator(PassengerTrackerFilter filter)
        : base(filter)
    {
    }

    public override PassengerTrackerLocationFilterTypeEnum LocationType => PassengerTrackerLocationFilterTypeEnum.DepartureFromTransitPoint;

    protected override IList<string> _conditionSqlList => new List<string>
    {
        "fs.DepartureCode in (select Iata from cte)"
    };

    protected override string _havingSql => "min(fs.DepartureDateTimeUtc) < '{1:yyyy-MM-dd HH:mm:ss}' and '{0:yyyy-MM-dd HH:mm:ss}' < max(fs.DepartureDateTimeUtc)";

    protected override IList<(GdsFlightSegment DestinationSegment, GdsFlightSegment DepartureSegment)> GetMatchSegments(GdsBooking gdsBooking,
        GdsFlightSegment[] segments, DateTime startTimeUtc, DateTime endTimeUtc, IList<string> locations, BrivoLio.DataContext context)
    {
        (var cityCodes, var countryCodes) = PassengerTrackerService.GetLocationCodes(locations);

        // Index 0 is skipped because the first segment leaves from the journey's starting point,
        // not from a transit stop.
        for (var p = 1; p < segments.Length; p++)
        {
            // When the booking has an empty origin or destination code, that exclusion is not
            // applied, so a segment is not ruled out by it.
            if (gdsBooking.DepartureCode.IsNotEmpty() && segments[p].DepartureCode == gdsBooking.DepartureCode)
                continue;

            if (gdsBooking.DestinationCode.IsNotEmpty() && segments[p].DepartureCode == gdsBooking.DestinationCode)
                continue;
            var dt = segments[p].GetDepartureDateTimeUtc(context);
            if (dt < startTimeUtc || dt > endTimeUtc)
                continue;

            var place = segments[p].GetDeparturePlace(context);

            // The place passes if either its city code or its country code was requested.
            if (!cityCodes.Contains(place.CityCode) && !countryCodes.Contains(place.CountryCode)) continue;

            // The search stops at the first transit departure that qualifies, and that segment
            // fills both slots of the pair.
            return new List<(GdsFlightSegment, GdsFlightSegment)> { (segments[p], segments[p]) };
        }

        return EmptySegmentPairList;
    }
}
