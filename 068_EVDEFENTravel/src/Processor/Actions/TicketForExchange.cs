/*
 * Holds one ticket with its exchange state and details: a nullable exchanged flag, error text, a
 * US flag, a schedule-change flight and coupon differences. Tour code and endorsement are
 * upper-cased when set.
 */
using Newtonsoft.Json;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Conditions;

namespace EVDEFEN.Travel.Processor.Actions
{
    public class TicketForExchange
    {
        /// <summary>
        /// Json.NET builds the object through this constructor from the ticket value and fills the
        /// rest through setters.
        /// </summary>
        [JsonConstructor]
        public TicketForExchange(GdsTicket ticket)
        {
            Ticket = ticket;
        }
        public GdsTicket Ticket { get; set; }
        public bool? Exchanged { get; set; }
        public string Error { get; set; }
        public bool IsUS { get; set; }

        private string _tourCode;
        /// <summary>
        /// Null stays null, and "ab12" is stored as "AB12".
        /// </summary>
        public string TourCode { get => _tourCode;  set => _tourCode = value?.ToUpperInvariant(); }
        
        private string _endorsement;
        public string Endorsement { get => _endorsement; set => _endorsement = value?.ToUpperInvariant(); }

        public string SchdChngFlight { get; set; }
        public HasMismatchedCouponsCondition.DifferenceV2[] Differences { get; set; }
    }
}
