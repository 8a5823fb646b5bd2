/*
 * Lists the points a pause can be measured from. The first eight members take implicit values 0 to
 * 7, and every later member has an explicit value from 8 to 28, so no two members share a value.
 */
namespace EVDEFEN.Processor.WF
{
    public enum PauseFromEnum
    {
        /// <summary>
        /// Current is 0, so it is this enum's default value.
        /// </summary>
        Current,
        FirstComingFlightSegment,
        TtlExpires,
        CompletionDate,
        TicketIssueDate,
        OriginalDepartureDate,
        LastFlightSegment,
        TicketValidity,
        // the names below are used by callers in this tree
        Indefinitely = 8,
        UntilNextFlightDeparture = 9,
        UntilTtl = 10,
        UntilFlightDisembark = 11,
        UntilLastFlightArrival = 12,
        UntilEndOfIssuedDay = 13,
        UntilDayAfterFlightDepartureCounted = 14,
        ResponseTime = 15,
        FirstSectorDeparture = 16,
        TicketingTimeLimit = 17,
        LastSectorArrival = 18,
        LateFeeDate = 19,
        OriginalSectorDepartureDate = 20,
        Session = 21,
        TTL = 22,
        FirstTravelDate = 23,
        LastTravelDate = 24,
        LastCouponDate = 25,
        IssueDate = 26,
        ItineraryDateFromNow = 27,
        ValidityDate = 28,
    }
}
