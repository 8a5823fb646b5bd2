/*
 * A read-only tool that loads the booking by Id in a fresh web data context and returns its
 * non-empty remarks as fenced JSON; an unknown Id throws.
 */
using EVDEFEN.Agent.SkyDesk.Context;
using EVDEFEN.Agent.SkyDesk.Tools;
using BrivoLio;
using EVDEFEN.Travel.Services.Bookings;

namespace EVDEFEN.Agent.SkyDesk.Tools
{
    public static class ReservationInfoTools
    {
        public static string GetReservationRemarks(string reservationId)
        {
            var context = DataContext.WebDataContext("Reservation tool context");
            return ReservationContextProvider.GetReservationRemarkContext(reservationId, context);
        }
    }
}
