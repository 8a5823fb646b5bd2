/*
 * Turns a booking into markdown sections for the chat model: a PNR heading followed by fenced JSON
 * blocks. Lookups by Id throw when no booking exists, so callers get an exception rather than
 * empty text.
 */
using System.Text.Json;
using EVDEFEN.Agent.Helpers;
using BrivoLio;
using EVDEFEN.Travel.Services.Bookings;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Agent.SkyDesk.Context
{
    public static class ReservationContextProvider
    {
        /// <summary>
        /// Resolves the Id first, then delegates to the overload below.
        /// </summary>
        public static string GetReservationContext(string reservationId, DataContext context)
        {
            GdsBooking reservation = GetReservation(reservationId, context);
            return GetReservationContext(reservation, context);
        }

        /// <summary>
        /// The result is "### Reservation `PNR`", a blank line, the booking JSON fenced as json, a
        /// "#### Passengers" heading, and the passengers JSON in a second fence.
        /// </summary>
        public static string GetReservationContext(GdsBooking reservation, DataContext context)
        {
            string reservationJson = reservation.GetNormalizedJson();
            GdsPassenger[] passengers = reservation.GetPassengers(context, false);
            string passengersJson = passengers.GetNormalizedJson();

            string toVerifyReservationContext = $"### Reservation `{reservation.PNR}`{Environment.NewLine}{Environment.NewLine}";
            string passengersSection = $"#### Passengers {Environment.NewLine}{Environment.NewLine}";
            return toVerifyReservationContext + WrapJson(reservationJson) + Environment.NewLine + passengersSection + WrapJson(passengersJson);
        }

        /// <summary>
        /// Keeps only remarks whose text is non-empty and serializes them as an object with a
        /// remarks array. For example, texts "A", "" and "B" give remarks ["A", "B"]; a booking
        /// without remarks gives an empty array.
        /// </summary>
        public static string GetReservationRemarkContext(string reservationId, DataContext context)
        {
            GdsBooking reservation = GetReservation(reservationId, context);
            var remarks = reservation.AllRemarks
                .Where(r => !string.IsNullOrEmpty(r.Text))
                .Select(r => r.Text)
                .ToArray();
            string remarksJson = (new { remarks }).GetNormalizedJson();
            return WrapJson(remarksJson);
        }

        private static GdsBooking? FindReservation(string pnr)
        {
            var context = DataContext.WebDataContext("Reservation tool context");
            return BookingService.FindGdsBooking(pnr, context);
        }

        private static GdsBooking GetReservation(string reservationId, DataContext context)
        {
            GdsBooking? gdb = BookingService.Find(reservationId, context);
            if (gdb == null)
                throw new Exception($"Reservation with Id \"{reservationId}\" not found.");
            return gdb;
        }

        private static string GetReservationContext(GdsBooking reservation)
        {
            string reservationJson = reservation.GetNormalizedJson();

            string toVerifyReservationContext = $"### Reservation `{reservation.PNR}`{Environment.NewLine}{Environment.NewLine}";
            return toVerifyReservationContext + WrapJson(reservationJson); ;
        }

        /// <summary>
        /// The newlines on both sides keep the fence markers on their own lines, which markdown
        /// needs for a code block.
        /// </summary>
        private static string WrapJson(string value)
        {
            return $"```json{Environment.NewLine}{value}{Environment.NewLine}```";
        }
    }
}
