/*
 * Matches bookings whose first segment departs from one of the chosen places within the time
 * window. The SQL pieces narrow candidates by departure airport and by the earliest departure
 * time. GetMatchSegments then checks the first segment and returns it as both halves of the pair.
 */
using System;
using System.Collections.Generic;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Services.PassengerTracker.Filter;

namespace EVDEFEN.Travel.Services.PassengerTracker.FilterOperators
{
    public class OriginalDepartureLocationFilterOperator : BaseLocationFilterOperator
    {
        public OriginalDepartureLocationFilterOperator(PassengerTrackerFilter filter) : base(filter)
        {
        }

        public override PassengerTrackerLocationFilterTypeEnum LocationType => PassengerTrackerLocationFilterTypeEnum.OriginalDeparture;

        protected override IList<string> _conditionSqlList
        {
            get
            {
                // A row counts when its departure code is among the cte's Iata values.
                return new List<string>
                       {
                           "fs.DepartureCode in (select Iata from cte)"
                       };
            }
        }

        /// <summary>
        /// The earliest DepartureDateTimeUtc of the grouped rows must lie between placeholder {0}
        /// and placeholder {1}, inclusive, each written as yyyy-MM-dd HH:mm:ss.
        /// </summary>
        protected override string _havingSql => "min(fs.DepartureDateTimeUtc) >= '{0:yyyy-MM-dd HH:mm:ss}' and min(fs.DepartureDateTimeUtc) <= '{1:yyyy-MM-dd HH:mm:ss}'";

        protected override IList<( GdsFlightSegment DestinationSegment, GdsFlightSegment DepartureSegment )> GetMatchSegments( GdsBooking gdsBooking,
                                                                 GdsFlightSegment[] segments,
                                                                 DateTime startTimeUtc,
                                                                 DateTime endTimeUtc,
                                                                 IList<string> locations,
                                                                 DataContext context )
        {
            // A booking without segments cannot match.
            if (segments.Length == 0)
                return EmptySegmentPairList;
            
            // The first array entry is taken as the original departure, so segments are expected
            // in travel order.
            var originalSegment = segments[0];
            var originalDepartureTimeUtc = originalSegment.GetDepartureDateTimeUtc( context );
            // The bounds come from LocationFilter's StartTime and EndTime, parsed again on each
            // call, and both are inclusive; badly formed text throws here.
            if (originalDepartureTimeUtc < LocationFilter.GetStartTimeUtc() || originalDepartureTimeUtc > LocationFilter.GetEndTimeUtc())
                return EmptySegmentPairList;

            // The places are likewise read from LocationFilter.Locations.
            var (cities, countries) = PassengerTrackerService.GetLocationCodes( LocationFilter.Locations );
            var departurePlace = originalSegment.GetDeparturePlace( context );
            // A match on either the city code or the country code of the departure place is
            // enough.
            if (!cities.Contains(departurePlace.CityCode) && !countries.Contains( departurePlace.CountryCode ))
                return EmptySegmentPairList;

            return new List<( GdsFlightSegment DestinationSegment, GdsFlightSegment DepartureSegment )>
                   {
                       (originalSegment, originalSegment)
                   };
        }
    }
}
