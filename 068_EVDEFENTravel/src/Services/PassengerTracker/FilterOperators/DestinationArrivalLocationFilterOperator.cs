/*
 * Finds the first segment that arrives at the booking's destination code inside the time window,
 * at a place whose city or country is among the requested locations. The SQL side filters on
 * arrival codes in the cte. Its having clause keeps groups whose arrival times overlap the window.
 */
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Services.PassengerTracker.Filter;
using ValueTuple = System.ValueTuple;

namespace EVDEFEN.Travel.Services.PassengerTracker.FilterOperators;

public class DestinationArrivalLocationFilterOperator : BaseLocationFilterOperator
{
    public DestinationArrivalLocationFilterOperator(PassengerTrackerFilter filter)
        : base(filter)
    {
    }

    public override PassengerTrackerLocationFilterTypeEnum LocationType => PassengerTrackerLocationFilterTypeEnum.DestinationArrival;

   
    protected override IList<string> _conditionSqlList => new List<string>
    {
        "fs.ArrivalCode in (select Iata from cte)"
    };

    /// <summary>
    /// Keeps a group when its earliest arrival is before {1} and its latest arrival is after {0}.
    /// </summary>
    protected override string _havingSql => "min(fs.ArrivalDateTimeUtc) < '{1:yyyy-MM-dd HH:mm:ss}' and '{0:yyyy-MM-dd HH:mm:ss}' < max(fs.ArrivalDateTimeUtc)";

    protected override IList<(GdsFlightSegment DestinationSegment, GdsFlightSegment DepartureSegment)> GetMatchSegments(GdsBooking gdsBooking,
        GdsFlightSegment[] segments, DateTime startTimeUtc, DateTime endTimeUtc, IList<string> locations, BrivoLio.DataContext context)
    {
        // Without a destination code there is nothing to arrive at, so the result is empty.
        if (gdsBooking.DestinationCode.IsEmpty())
            return EmptySegmentPairList;

        (var cityCodes, var countryCodes) = PassengerTrackerService.GetLocationCodes(locations);

        // Starts at 0 because even the first segment can end at the destination, as on a
        // single-leg journey.
        for (var p = 0; p < segments.Length; p++)
        {
            if (segments[p].ArrivalCode != gdsBooking.DestinationCode)
                continue;

            var dt = segments[p].GetArrivalDateTimeUtc(context);
            if (dt < startTimeUtc || dt > endTimeUtc)
                continue;

            var place = segments[p].GetArrivalPlace(context);

            // The arrival place qualifies if its city code or its country code was requested.
            if (!cityCodes.Contains(place.CityCode) && !countryCodes.Contains(place.CountryCode)) continue;

            // Only the first arrival that qualifies is returned, with the same segment in both
            // slots of the pair.
            return new List<(GdsFlightSegment, GdsFlightSegment)> { (segments[p], segments[p]) };
        }

        return EmptySegmentPairList;
    }
}
