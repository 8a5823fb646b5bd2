/*
 * Finds the first segment after the first one that departs from the booking's destination code,
 * inside the time window, from a place whose city or country is among the requested locations. The
 * SQL side matches segments departing from a code in the cte. Its having clause keeps groups whose
 * departure times overlap the window.
 */
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Services.PassengerTracker.Filter;
using ValueTuple = System.ValueTuple;

namespace EVDEFEN.Travel.Services.PassengerTracker.FilterOperators;

public class DepartureFromFinalDestinationLocationFilterOperator : BaseLocationFilterOperator
{
    public DepartureFromFinalDestinationLocationFilterOperator(PassengerTrackerFilter filter)
        : base(filter)
    {
    }

    public override PassengerTrackerLocationFilterTypeEnum LocationType => PassengerTrackerLocationFilterTypeEnum.DepartureFromFinalDestination;

   
    protected override IList<string> _conditionSqlList => new List<string>
    {
        "fs.DepartureCode in (select Iata from cte)"
    };

    /// <summary>
    /// Keeps a group when its earliest departure is before {1} and its latest is after {0}, so the
    /// ranges overlap.
    /// </summary>
    protected override string _havingSql => "min(fs.DepartureDateTimeUtc) < '{1:yyyy-MM-dd HH:mm:ss}' and '{0:yyyy-MM-dd HH:mm:ss}' < max(fs.DepartureDateTimeUtc)";

    protected override IList<(GdsFlightSegment DestinationSegment, GdsFlightSegment DepartureSegment)> GetMatchSegments(GdsBooking gdsBooking,
        GdsFlightSegment[] segments, DateTime startTimeUtc, DateTime endTimeUtc, IList<string> locations, BrivoLio.DataContext context)
    {
        // With no destination code no segment can match, so the search is skipped.
        if (gdsBooking.DestinationCode.IsEmpty())
            return EmptySegmentPairList;

        (var cityCodes, var countryCodes) = PassengerTrackerService.GetLocationCodes(locations);

        // Starting at 1 leaves out the first segment, the journey's initial departure.
        for (var p = 1; p < segments.Length; p++)
        {
            if (segments[p].DepartureCode != gdsBooking.DestinationCode)
                continue;

            var dt = segments[p].GetDepartureDateTimeUtc(context);
            if (dt < startTimeUtc || dt > endTimeUtc)
                continue;

            var place = segments[p].GetDeparturePlace(context);

            // A match on either the city code or the country code is enough.
            if (!cityCodes.Contains(place.CityCode) && !countryCodes.Contains(place.CountryCode)) continue;

            // Only the first match is returned, with the same segment in both slots of the pair.
            return new List<(GdsFlightSegment, GdsFlightSegment)> { (segments[p], segments[p]) };
        }

        return EmptySegmentPairList;
    }
}
