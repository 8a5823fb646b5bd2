/*
 * Bundles one ticket with its booking, document sale info and a check response string, taking the
 * ticket from the tuple's first item.
 */
using System;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Tasks;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Tasks
{

    public class GhostInfo
    {
        public GhostInfo(GdsDocSaleInfo tktDocSaleInfo, GdsBooking freshBooking, 
            ValueTuple<GdsTicket, GdsBooking, bool> info, string checkResponse)
        {
            TktDocSaleInfo = tktDocSaleInfo;
            Ticket = info.Item1;      
            // A non-null fresh booking takes precedence; otherwise the booking carried in the
            // tuple is used.
            Booking = freshBooking ?? info.Item2;
            CheckResponse = checkResponse;
        }
        public GdsTicket Ticket { get; set; }
        /// <summary>
        /// Null when no ticket is set.
        /// </summary>
        public string TicketNo => Ticket?.TicketNo;
        public GdsBooking Booking { get; set; }
        public GdsDocSaleInfo TktDocSaleInfo { get; set; }
        public string CheckResponse { get; set; }
    }
}
