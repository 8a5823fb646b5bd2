/*
 * Builds a read-only record of an EMD ticket from GDS ticket and booking data. The private
 * constructor means instances come only from Create, which copies the ticket fields and sets
 * CommercialName to an empty string.
 */
using System;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Extensions;

namespace EVDEFEN.Travel.Services.Bookings.Data
{
    public class BookingTicketEmd
    {
        private BookingTicketEmd()
        {
        }

        public string CommercialName { get; private set; }
        public string CarrierCode { get; private set; }
        public string DisplayTicketNo { get; private set; }
        public string TicketNumber { get; private set; }
        public string? Conjunction { get; private set; }
        public DateTime? IssueDate { get; private set; }
        public MoneyValue TotalPrice { get; private set; }
        public string StatusCode { get; private set; }
        public string FullPassengerName { get; private set; }

        public static BookingTicketEmd Create(GdsTicketTiny gdsTicketTiny, GdsBooking gdsBooking, DataContext context)
        {
            var bookingTicketEmd = new BookingTicketEmd
            {
                CommercialName = string.Empty,
                CarrierCode = gdsTicketTiny.CarrierCode,
                DisplayTicketNo = gdsTicketTiny.DisplayTicketNo,
                TicketNumber = gdsTicketTiny.TicketNo,
                Conjunction = gdsTicketTiny.Conjunction,
                IssueDate = gdsTicketTiny.Issued,
                TotalPrice = gdsTicketTiny.Total,
                StatusCode = gdsTicketTiny.StatusString
            };

            var gdsPassenger = gdsTicketTiny.GetPassenger(context, gdsBooking);

            // When no passenger is resolved from the ticket, booking and context,
            // FullPassengerName stays null even though it is declared non-nullable.
            if (gdsPassenger != null)
                bookingTicketEmd.FullPassengerName = gdsPassenger.GetFullName();

            return bookingTicketEmd;
        }
    }
}
