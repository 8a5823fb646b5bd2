/*
 * Request body whose GDS, dates, carrier, route, fare basis code and PCC
 * TicketApiController.Farebase passes straight to FarebasisService.
 */
using System;
using BrivoLio;

namespace EVDEFEN.Web.TravelAdmin.Actions
{
    public class GetFarebasisAction
    {
        public GdsEnum GdsType { get; set; }
        public DateTime Issue { get; set; }
        public string Carrier { get; set; }
        public string From { get; set; }
        public string To { get; set; }
        public DateTime Departure { get; set; }
        public string FarebaseCode { get; set; }
        public string Pcc { get; set; }
    }
}
