namespace EVDEFEN.Travel.Services.PassengerTracker.Filter
{
    public enum PassengerTrackerLocationFilterTypeEnum : int
    {
        /// <summary>
        /// Implicit values from 0; Any is the default location type.
        /// </summary>
        Any,
        OriginalDeparture,
        DepartureFromTransitPoint,
        DepartureFromFinalDestination,
        ArrivalToTransitPoint,
        DestinationArrival,
        FinalArrival,
        TransitPointLocation,
        FinalDestinationLocation,
        // the names below are used by callers in this tree
        Departure = 9,
        Arrival = 10,
    }
}
