/*
 * Entry points for the reservation actions that the agent's tool handler calls with the active
 * reservation Id. Each one creates its own web data context and first resolves the booking through
 * GetGdsBooking, so an unknown Id stops the call with an exception.
 */
using EVDEFEN.Agent.SkyDesk.Context;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Extensions;
using EVDEFEN.Travel.Services.Bookings;

namespace EVDEFEN.Agent.SkyDesk.Tools
{
    public static class ReservationActionTools
    {
        public static void AddRemark(
            string reservationId, string remark, string remarkType)
        {
            var context = DataContext.WebDataContext("Reservation tool context");
            GdsBooking gdb = GetGdsBooking(reservationId, context);
        }

        public static void RemoveRemark(string reservationId, string text)
        {
            var context = DataContext.WebDataContext("Reservation tool context");
            GdsBooking gdb = GetGdsBooking(reservationId, context);
        }


        public static void CancelItinerary(string reservationId)
        {
            var context = DataContext.WebDataContext("Reservation tool context");
            GdsBooking gdb = GetGdsBooking(reservationId, context);
        }

        public static void TicketRefund(string reservationId)
        {
            var context = DataContext.WebDataContext("Reservation tool context");
            GdsBooking gdb = GetGdsBooking(reservationId, context);
        }

        /// <summary>
        /// The method name VoidTickets is what the agent's switch matches, and it equals the
        /// literal function name in the VoidTicket tool definition.
        /// </summary>
        public static void VoidTickets(string reservationId)
        {
            var context = DataContext.WebDataContext("Reservation tool context");
            GdsBooking gdb = GetGdsBooking(reservationId, context);
        }

        /// <summary>
        /// Throws a plain Exception with the Id in its message when BookingService.Find returns
        /// null, so callers never receive a null booking.
        /// </summary>
        private static GdsBooking GetGdsBooking(string reservationId, DataContext context)
        {
            GdsBooking? gdb = BookingService.Find(reservationId, context);
            if (gdb == null)
                throw new Exception($"Reservation with Id \"{reservationId}\" not found.");
            return gdb;
        }
    }
}
