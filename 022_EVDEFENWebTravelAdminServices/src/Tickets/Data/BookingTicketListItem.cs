/*
 * A ticket row for a booking's ticket list, copied from a compact ticket record.
 */
using System;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Web.TravelAdmin.Services.Tickets.Data
{
    public class BookingTicketListItem
    {
        /// <summary>
        /// The private constructor makes Create the only way to build an item outside the class.
        /// </summary>
        private BookingTicketListItem() { }

        public string PassengerFullName { get; set; } // set from GdsBooking object from GdsPassenger list        
        public string CarrierCode { get; set; }
        public string TicketNo { get; set; }
        public string DisplayTicketNo { get; set; }
        public DateTime? Issued { get; set; }
        public MoneyValue Total { get; set; }        
        public string StatusString { get; set; }

        /// <summary>
        /// Copies every field except the passenger name, which stays null until a caller such as
        /// TicketService fills it.
        /// </summary>
        public static BookingTicketListItem Create(GdsTicketTiny gdsTicketTiny)
        {
            var m = new BookingTicketListItem
            {
                CarrierCode = gdsTicketTiny.CarrierCode,
                TicketNo = gdsTicketTiny.TicketNo,
                DisplayTicketNo = gdsTicketTiny.DisplayTicketNo,
                Issued = gdsTicketTiny.Issued,                
                Total = gdsTicketTiny.Total,                
                StatusString = gdsTicketTiny.StatusString
            };
            return m;
        }
    }
}
