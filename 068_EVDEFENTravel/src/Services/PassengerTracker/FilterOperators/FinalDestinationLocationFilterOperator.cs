/*
 * Matches bookings where the traveller leaves the booking's destination from a chosen place,
 * counting the stay between arriving there and departing again when it overlaps the window. The
 * SQL pieces narrow candidates by either airport code and by a strict overlap of the earliest
 * arrival and latest departure with the window. GetMatchSegments then pairs each segment that
 * leaves the destination with the segment before it.
 */
using System;
using System.Collections.Generic;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Services.PassengerTracker.Filter;

namespace EVDEFEN.Travel.Services.PassengerTracker.FilterOperators
{
    public class FinalDestinationLocationFilterOperator : BaseLocationFilterOperator
    {
        public FinalDestinationLocationFilterOperator(PassengerTrackerFilter filter) : base(filter)
        {
        }

        public override PassengerTrackerLocationFilterTypeEnum LocationType => PassengerTrackerLocationFilterTypeEnum.FinalDestinationLocation;

        protected override IList<string> _conditionSqlList
        {
            get
            {
                // A row counts when either its arrival code or its departure code is in the cte's
                // Iata list.
                return new List<string>
                       {
                           "(fs.ArrivalCode in (select Iata from cte) OR fs.DepartureCode in (select Iata from cte))"
                       };
            }
        }

        /// <summary>
        /// Both comparisons are strict: the earliest arrival must be before {1} and {0} must be
        /// before the latest departure, so a window that only touches an endpoint is excluded.
        /// </summary>
        protected override string _havingSql => "min(fs.ArrivalDateTimeUtc) < '{1:yyyy-MM-dd HH:mm:ss}' and '{0:yyyy-MM-dd HH:mm:ss}' < max(fs.DepartureDateTimeUtc)";

        protected override IList<( GdsFlightSegment DestinationSegment, GdsFlightSegment DepartureSegment )> GetMatchSegments( GdsBooking gdsBooking,
                                                                                                                              GdsFlightSegment[] segments,
                                                                                                                              DateTime startTimeUtc,
                                                                                                                              DateTime endTimeUtc,
                                                                                                                              IList<string> locations,
                                                                                                                              DataContext context )
        {
            var result = new List<( GdsFlightSegment DestinationSegment, GdsFlightSegment DepartureSegment )>();
            // Without a destination code no segment can be recognised as leaving it, so the result
            // stays empty.
            if (gdsBooking.DestinationCode.IsEmpty())
                return result;

            var (cities, countries) = PassengerTrackerService.GetLocationCodes( locations );

            // Starts at index 1 because each match needs the previous segment's arrival time; a
            // booking with one segment yields nothing.
            for (int i = 1; i < segments.Length; i++)
            {
                // Only segments departing from the destination code go on. For destination D and
                // segments X→D, D→Y, only D→Y at index 1 is examined further.
                if (segments[i].DepartureCode != gdsBooking.DestinationCode)
                    continue;

                var place = segments[i].GetDeparturePlace( context );
                if (!cities.Contains( place.CityCode ) && !countries.Contains( place.CountryCode ))
                    continue;

                var previousArrivalTimeUtc = segments[i - 1].GetArrivalDateTimeUtc( context );
                var departureTimeUtc = segments[i].GetDepartureDateTimeUtc( context );
                // The stay runs from the arrival of segment i-1 to the departure of segment i, and
                // DateTimeHelper.IsOverlap decides whether it meets the window.
                if (!DateTimeHelper.IsOverlap( previousArrivalTimeUtc, departureTimeUtc, startTimeUtc, endTimeUtc ))
                    continue;

                // The departing segment goes into DestinationSegment and the one before it into
                // DepartureSegment. A booking that leaves the destination more than once can give
                // several pairs.
                result.Add( (segments[i], segments[i - 1]) );
            }

            return result;
        }
    }
}
