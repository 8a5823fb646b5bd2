/*
 * Describes a search for bookings by place, kind of stop and time window, and picks the operator
 * that implements that kind of stop. StartTime and EndTime are kept as text. GetUtcTime in the
 * base class turns them into UTC: it parses them with the exact pattern yyyy-MM-dd HH:mm:ss in the
 * invariant culture and throws ArgumentNullException for empty or whitespace text. Departure and
 * Arrival go to a composite operator built from two narrower types. CreateSubFilter copies a
 * filter under another type while sharing its locations and SQL parameters.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using EVDEFEN.Travel.Services.PassengerTracker.FilterOperators;
using BelbeRix;
using EVDEFEN.Travel.Extensions;
using System.Text.Json.Serialization;

namespace EVDEFEN.Travel.Services.PassengerTracker.Filter
{
    public class PassengerTrackerLocationFilter : PassengerTrackerFilter
    {
        public PassengerTrackerLocationFilter()
        {
            Locations = new List<string>();
            // Any is the default, but GetOperator has no case for it, so LocationType must be set
            // before an operator is asked for.
            LocationType = PassengerTrackerLocationFilterTypeEnum.Any;
            // Both bounds start from the same value, today's date at midnight in back-office time.
            var today = DateTime.UtcNow.ToBackOfficeTime().Date;
            StartTime = today.ToFullTimeString();
            EndTime = today.ToFullTimeString();
        }

        public override bool IsLocation => true;
        public IList<string> Locations { get; set; }
        public PassengerTrackerLocationFilterTypeEnum LocationType { get; set; }
        public string StartTime { get; set; }
        public string EndTime { get; set; }

        public DateTime GetStartTimeUtc()
        {
            // Parsed on every call; text not in the exact pattern makes ParseExact throw
            // FormatException.
            return GetUtcTime( StartTime );
        }

        public DateTime GetEndTimeUtc()
        {
            return GetUtcTime( EndTime );
        }

        public override IFilterOperator GetOperator()
        {
            // Eight types map one to one to their own operator class. Departure and Arrival each
            // combine two of those types.
            switch (LocationType)
            {
                case PassengerTrackerLocationFilterTypeEnum.OriginalDeparture:
                    return new OriginalDepartureLocationFilterOperator( this );
                
                case PassengerTrackerLocationFilterTypeEnum.DepartureFromTransitPoint:
                    return new DepartureFromTransitPointLocationFilterOperator( this );

                case PassengerTrackerLocationFilterTypeEnum.DepartureFromFinalDestination:
                    return new DepartureFromFinalDestinationLocationFilterOperator( this );

                case PassengerTrackerLocationFilterTypeEnum.FinalArrival:
                    return new FinalArrivalLocationFilterOperator( this );

                case PassengerTrackerLocationFilterTypeEnum.DestinationArrival:
                    return new DestinationArrivalLocationFilterOperator( this );

                case PassengerTrackerLocationFilterTypeEnum.ArrivalToTransitPoint:
                    return new ArrivalToTransitPointLocationFilterOperator( this );

                case PassengerTrackerLocationFilterTypeEnum.TransitPointLocation:
                    return new TransitPointLocationFilterOperator( this );

                case PassengerTrackerLocationFilterTypeEnum.FinalDestinationLocation:
                    return new FinalDestinationLocationFilterOperator( this );

                // Departure combines the original departure with departure from the final
                // destination; DepartureFromTransitPoint is not part of it.
                case PassengerTrackerLocationFilterTypeEnum.Departure:
                    return new CompositeLocationFilterOperator( this,
                                                                PassengerTrackerLocationFilterTypeEnum.OriginalDeparture,
                                                                PassengerTrackerLocationFilterTypeEnum.DepartureFromFinalDestination);
                
                // Arrival combines destination arrival with final arrival; ArrivalToTransitPoint
                // is not part of it.
                case PassengerTrackerLocationFilterTypeEnum.Arrival:
                    return new CompositeLocationFilterOperator( this,
                                                                PassengerTrackerLocationFilterTypeEnum.DestinationArrival,
                                                                PassengerTrackerLocationFilterTypeEnum.FinalArrival);

                default:
                    // Any and every value without a case end here, so such a filter cannot produce
                    // an operator.
                    throw new Exception($"Unsupported location filter type: {LocationType}.");
            }
        }

        /// <summary>
        /// The copy refers to this filter's Locations list and SqlParameters dictionary rather than
        /// to copies. Parameters its operators add therefore land in the parent's dictionary. The
        /// copy gets its own instance prefix from the base class, which keeps its parameter names
        /// apart from the parent's. The time strings are copied unchanged, so both filters use one
        /// window.
        /// </summary>
        public PassengerTrackerLocationFilter CreateSubFilter( PassengerTrackerLocationFilterTypeEnum locationType )
        {
            return new PassengerTrackerLocationFilter
                   {
                       Locations = Locations,
                       LocationType = locationType,
                       StartTime = StartTime,
                       EndTime = EndTime,
                       SqlParameters = SqlParameters
                   };
        }
    }
}
