/*
 * Matches bookings whose last flight segment lands at one of the chosen places within the time
 * window. The SQL pieces narrow the candidates by arrival airport and by the latest arrival time.
 * GetMatchSegments then checks a booking's segments and returns the final segment as both halves
 * of the pair.
 */
using System;
using System.Collections.Generic;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Services.PassengerTracker.Filter;

namespace EVDEFEN.Travel.Services.PassengerTracker.FilterOperators
{
    public class FinalArrivalLocationFilterOperator : BaseLocationFilterOperator
    {
        public FinalArrivalLocationFilterOperator(PassengerTrackerFilter filter) : base(filter)
        {
        }

        public override PassengerTrackerLocationFilterTypeEnum LocationType => PassengerTrackerLocationFilterTypeEnum.FinalArrival;

        /// <summary>
        /// A new list on each read, so changing it does not affect later reads. A row counts when
        /// its arrival code is among the cte's Iata values.
        /// </summary>
        protected override IList<string> _conditionSqlList
        {
            get
            {
                return new List<string>
                       {
                           "fs.ArrivalCode in (select Iata from cte)"
                       };
            }
        }

        /// <summary>
        /// Composite format template: the latest ArrivalDateTimeUtc of the grouped rows must lie
        /// between placeholder {0} and placeholder {1}, inclusive, each written as yyyy-MM-dd
        /// HH:mm:ss.
        /// </summary>
        protected override string _havingSql => "max(fs.ArrivalDateTimeUtc) >= '{0:yyyy-MM-dd HH:mm:ss}' and max(fs.ArrivalDateTimeUtc) <= '{1:yyyy-MM-dd HH:mm:ss}'";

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

            // The last array entry is taken as the final segment, so segments are expected in
            // travel order.
            var finalSegment = segments[segments.Length - 1];
            var finalArrivalTimeUtc = finalSegment.GetArrivalDateTimeUtc( context );
            // Both bounds are inclusive: an arrival exactly at endTimeUtc still matches.
            if (finalArrivalTimeUtc < startTimeUtc || finalArrivalTimeUtc > endTimeUtc)
                return EmptySegmentPairList;

            var (cities, countries) = PassengerTrackerService.GetLocationCodes( locations );
            var arrivalPlace = finalSegment.GetArrivalPlace( context );
            // A match on either the city code or the country code is enough. An arrival whose city
            // is not listed still passes when its country code is.
            if (!cities.Contains(arrivalPlace.CityCode) && !countries.Contains( arrivalPlace.CountryCode ))
                return EmptySegmentPairList;

            return new List<( GdsFlightSegment DestinationSegment, GdsFlightSegment DepartureSegment )>
                   {
                       (finalSegment, finalSegment)
                   };
        }
    }
}
