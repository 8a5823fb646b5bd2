/*
 * Builds a read-only view of an EMD ticket from a GDS ticket summary, adding the passenger's full
 * name looked up through the booking and data context.
 */
using System;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Extensions;

namespace EVDEFEN.Travel.Services.Bookings.Data
{
    public class BookingTicketEmd
    {
        /// <summary>
        /// The private constructor makes Create the only way to build an instance.
        /// </summary>
        private BookingTicketEmd()
        {
        }

        public string CommercialName { get; private set; }
        public string CarrierCode { get; private set; }
        public string DisplayTicketNo { get; private set; }
        public string TicketNumber { get; private set; }
        public string Conjunction { get; private set; }
        public DateTime? IssueDate { get; private set; }
        public MoneyValue TotalPrice { get; private set; }
        public string StatusCode { get; private set; }
        public string FullPassengerName { get; private set; }

        public static BookingTicketEmd Create(GdsTicketTiny gdsTicketTiny, GdsBooking gdsBooking, DataContext context)
        {
            // Fields are copied from the ticket as they are, and CommercialName is always set to
            // an empty string here.
            BookingTicketEmd result =
                new BookingTicketEmd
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

            GdsPassenger passenger = gdsTicketTiny.GetPassenger(context, gdsBooking);
            // When no passenger is found, FullPassengerName stays null.
            if (passenger != null)
            {
                result.FullPassengerName = passenger.GetFullName();
            }

            return result;
        }
    }
}
