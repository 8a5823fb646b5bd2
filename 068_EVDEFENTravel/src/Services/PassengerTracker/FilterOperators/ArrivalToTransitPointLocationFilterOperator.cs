/*
 * Checks whether a booking arrives somewhere in the chosen places and time window at a point that
 * is neither the booking's departure nor its destination. It does this both as SQL fragments and
 * as an in-memory check over flight segments. The SQL parts match arrival codes against a cte list
 * and require the booking's arrival times to overlap the window. GetMatchSegments then checks each
 * segment again, using place data from the context.
 */
using System;
using System.Collections.Generic;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Services.PassengerTracker.Filter;

namespace EVDEFEN.Travel.Services.PassengerTracker.FilterOperators;

public class ArrivalToTransitPointLocationFilterOperator:BaseLocationFilterOperator
{
    public ArrivalToTransitPointLocationFilterOperator(PassengerTrackerFilter filter) : base(filter)
    {
    }
    
    public override PassengerTrackerLocationFilterTypeEnum LocationType => PassengerTrackerLocationFilterTypeEnum.ArrivalToTransitPoint;

    /// <summary>
    /// Keeps only segments whose arrival code appears in the Iata column of the query's cte.
    /// </summary>
    protected override IList<string> _conditionSqlList => new List<string>{  
            "fs.ArrivalCode in (select Iata from cte)"
    };
    
    /// <summary>
    /// Placeholder {0} is the window start and {1} its end; the booking's arrival range overlaps
    /// the window when its earliest arrival is before the end and its latest arrival is after the
    /// start.
    /// </summary>
    protected override string _havingSql => @"min(fs.ArrivalDateTimeUtc) < '{1:yyyy-MM-dd HH:mm:ss}' and '{0:yyyy-MM-dd HH:mm:ss}' < max(fs.ArrivalDateTimeUtc)";
    
    protected override IList<(GdsFlightSegment DestinationSegment, GdsFlightSegment DepartureSegment)> GetMatchSegments(GdsBooking gdsBooking, GdsFlightSegment[] segments, 
        DateTime startTimeUtc, DateTime endTimeUtc, IList<string> locations, DataContext context)
    {
        var (cityCodes, countryCodes)=PassengerTrackerService.GetLocationCodes(locations);

        // The final segment is never examined, so a one-segment booking never matches.
        for (var index = 0; index < segments.Length - 1; index++)
        {
            var segment = segments[index];
            
            if (gdsBooking.DepartureCode.IsNotEmpty() && segment.ArrivalCode == gdsBooking.DepartureCode)
            {
                continue;
            }

            if (gdsBooking.DestinationCode.IsNotEmpty() && segment.ArrivalCode == gdsBooking.DestinationCode)
            {
                continue;
            }
        
            var arrivalDateTimeUtc = segment.GetArrivalDateTimeUtc(context);
        
            // Bounds are inclusive: with a 10:00–12:00 window, arrivals at 10:00 or 12:00 pass and
            // one at 12:01 is skipped.
            if (arrivalDateTimeUtc < startTimeUtc || endTimeUtc < arrivalDateTimeUtc) 
                continue;
        
            var placeTo = segment.GetArrivalPlace(context);

            // A place passes when either its city code or its country code is listed.
            if (!cityCodes.Contains(placeTo.CityCode) && !countryCodes.Contains(placeTo.CountryCode)) 
                continue;

            // Only the first qualifying segment is returned, paired with itself as both ends.
            return new List<(GdsFlightSegment firstSegment, GdsFlightSegment lastSegment)>
            {
                (segments[index], segments[index])
            };
        }
        
        return EmptySegmentPairList;
    }
}
