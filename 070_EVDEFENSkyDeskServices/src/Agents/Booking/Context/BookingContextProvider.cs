/*
 * Builds a text context for one booking. It loads the booking through the injected booking service
 * and turns it into normalized JSON. It then returns a Markdown heading naming the record's Pnr,
 * followed by that JSON in a fenced json block.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.Agent.Helpers;
using BrivoLio;
using EVDEFEN.SkyDesk.Services.Bookings;
using EVDEFEN.SkyDesk.Services.Bookings.Dto;

namespace EVDEFEN.SkyDesk.Services.Agents.Booking.Context
{
    public class BookingContextProvider : IBookingContextProvider
    {
        private readonly IBookingService bookingService;

        public BookingContextProvider(IBookingService bookingService)
            => this.bookingService = bookingService;

        public async Task<string> GetBookingContextAsync(string bookingId, DataContext context, CancellationToken ct)
        {
            var booking = await bookingService.GetAsync(bookingId, context, ct).ConfigureAwait(false);
            return GetBookingContext(booking);
        }

        private static string GetBookingContext(BookingDto booking)
        {
            var json = ObjectHelper.GetNormalizedJson(booking);
            // For Pnr ABC123 the heading reads # Reservation `ABC123` followed by a blank line;
            // line breaks follow Environment.NewLine.
            var header = $"# Reservation `{booking.Pnr}`{Environment.NewLine}{Environment.NewLine}";

            return header + WrapJson(json);
        }

        private static string WrapJson(string value)
            => $"```json{Environment.NewLine}{value}{Environment.NewLine}```";
    }
}
