using System;
using System.Collections.Generic;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Services.PassengerTracker.Filter;

namespace EVDEFEN.Travel.Services.PassengerTracker.FilterOperators
{
    /// <summary>
    /// Matches stops between segments at a selected place. Stops at the booking's own origin or
    /// destination code are excluded.
    /// </summary>
    public class TransitPointLocationFilterOperator : BaseLocationFilterOperator
    {
        public TransitPointLocationFilterOperator(PassengerTrackerFilter filter) : base(filter)
        {
        }

        public override PassengerTrackerLocationFilterTypeEnum LocationType => PassengerTrackerLocationFilterTypeEnum.TransitPointLocation;

        protected override IList<string> _conditionSqlList
        {
            get
            {
                return new List<string>
                       {
                           "(fs.ArrivalCode in (select Iata from cte) OR fs.DepartureCode in (select Iata from cte))"
                       };
            }
        }

        /// <summary>
        /// The span from first arrival to last departure must overlap the window, with strict
        /// comparisons at both ends.
        /// </summary>
        protected override string _havingSql => "min(fs.ArrivalDateTimeUtc) < '{1:yyyy-MM-dd HH:mm:ss}' and '{0:yyyy-MM-dd HH:mm:ss}' < max(fs.DepartureDateTimeUtc)";

        protected override IList<( GdsFlightSegment DestinationSegment, GdsFlightSegment DepartureSegment )> GetMatchSegments( GdsBooking gdsBooking,
                                                                                                                              GdsFlightSegment[] segments,
                                                                                                                              DateTime startTimeUtc,
                                                                                                                              DateTime endTimeUtc,
                                                                                                                              IList<string> locations,
                                                                                                                              DataContext context )
        {
            // Stays empty when there are fewer than two segments, because every match needs a
            // previous segment.
            var result = new List<( GdsFlightSegment DestinationSegment, GdsFlightSegment DepartureSegment )>();
            var (cities, countries) = PassengerTrackerService.GetLocationCodes( locations );

            // we exclude first segment because there is no previous segment which we need to show both to understand when passenger left intermediate point.
            for (int i = 1; i < segments.Length; i++)
            {
                // if first segment departure code is equal to gdsBooking origination code it means that current segment is a departure segment
                // in the booking processing logics, if departure segment (not the origination segment
                // of whole booking because booking can start transit point) is in intermediate point and also  intermediate point is selected as transit point
                // then there should be count it.
                // In order to don't assume these kind of segments as departure from transit point (it is actually original departure and should be operated as so)
                // exclude this segment.
                if (gdsBooking.DepartureCode.IsNotEmpty() && segments[i].DepartureCode == gdsBooking.DepartureCode)
                    continue;

                // with same reason above, for gdsBooking.DestinationCode is not null
                if (gdsBooking.DestinationCode.IsNotEmpty() && segments[i].DepartureCode == gdsBooking.DestinationCode)
                    continue;

                // Matching uses the departure place of the current segment, not the arrival place
                // of the previous one.
                var place = segments[i].GetDeparturePlace( context );
                if (!cities.Contains( place.CityCode ) && !countries.Contains( place.CountryCode ))
                    continue;

                var previousArrivalTimeUtc = segments[i - 1].GetArrivalDateTimeUtc( context );
                var departureTimeUtc = segments[i].GetDepartureDateTimeUtc( context );
                // The stop counts only if its ground time, from the previous arrival to this
                // departure, overlaps the window.
                if (!DateTimeHelper.IsOverlap( previousArrivalTimeUtc, departureTimeUtc, startTimeUtc, endTimeUtc ))
                    continue;

                // Same pair order as the final destination operator: the leaving segment first,
                // then the arriving one.
                result.Add( (segments[i], segments[i - 1]) );
            }

            return result;
        }
    }
}
