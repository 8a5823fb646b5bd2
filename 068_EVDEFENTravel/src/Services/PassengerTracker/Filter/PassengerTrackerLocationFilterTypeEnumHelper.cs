/*
 * Lists the location types offered for selection and turns each location type into a display
 * label.
 */
namespace EVDEFEN.Travel.Services.PassengerTracker.Filter
{
    public static class PassengerTrackerLocationFilterTypeEnumHelper
    {
        /// <summary>
        /// Three entries: Departure and Arrival are the two types that GetOperator of
        /// PassengerTrackerLocationFilter serves with a composite operator, while
        /// TransitPointLocation maps to a single operator.
        /// </summary>
        public static readonly PassengerTrackerLocationFilterTypeEnum[] SelectableTypes = 
        {
                            PassengerTrackerLocationFilterTypeEnum.Departure,
                            PassengerTrackerLocationFilterTypeEnum.TransitPointLocation,
                            PassengerTrackerLocationFilterTypeEnum.Arrival
                        };

        /// <summary>
        /// Any yields an empty label, and TransitPointLocation is shown simply as "Transit". A
        /// value without a case falls back to its enum member name, so new members still get a
        /// label.
        /// </summary>
        public static string ToHumanString( this PassengerTrackerLocationFilterTypeEnum value )
        {
            switch (value)
            {
                case PassengerTrackerLocationFilterTypeEnum.Any:
                    return "";

                case PassengerTrackerLocationFilterTypeEnum.OriginalDeparture:
                    return "Original departure";

                case PassengerTrackerLocationFilterTypeEnum.DepartureFromTransitPoint:
                    return "Departure from transit point";

                case PassengerTrackerLocationFilterTypeEnum.DepartureFromFinalDestination:
                    return "Departure from final destination";
                
                case PassengerTrackerLocationFilterTypeEnum.ArrivalToTransitPoint:
                    return "Arrival to transit point";

                case PassengerTrackerLocationFilterTypeEnum.DestinationArrival:
                    return "Destination arrival";

                case PassengerTrackerLocationFilterTypeEnum.FinalArrival:
                    return "Final arrival";

                case PassengerTrackerLocationFilterTypeEnum.TransitPointLocation:
                    return "Transit";

                case PassengerTrackerLocationFilterTypeEnum.FinalDestinationLocation:
                    return "Final destination location";

                case PassengerTrackerLocationFilterTypeEnum.Departure:
                    return "Departure";

                case PassengerTrackerLocationFilterTypeEnum.Arrival:
                    return "Arrival";

                default:
                    return value.ToString();
            }
        }
    }
}
