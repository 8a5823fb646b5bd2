/*
 * Holds one ticket of the ticket-info answer: flight, passenger, booking, agent and issuing data
 * as strings, with its money amounts as decimals.
 */
namespace EVDEFEN.Travel.Fenneren.Dto
{
    /// <summary>
    /// One ticket of the ticket-info answer.
    /// </summary>
    public class TicketInfoDto
    {
        public string flight_date { get; set; }
        public string client_user { get; set; }
        public string gds { get; set; }
        public string agent { get; set; }
        public string date_time_arrival { get; set; }
        public string ticket { get; set; }
        public string departure_date { get; set; }
        public string pax { get; set; }
        public string emission_date { get; set; }
        /// <summary>
        /// fare, taxcom, taxem, taxes, total_value and xp are non-nullable decimals, so an object
        /// built without them holds 0; penalty_fee and value_with_fare are strings, and reserve is
        /// the only nullable number.
        /// </summary>
        public decimal fare { get; set; }
        public string general_company { get; set; }
        public string id_gds { get; set; }
        public string pnr { get; set; }
        public string name { get; set; }
        public int? reserve { get; set; }
        public string notes { get; set; }
        public string payment_type { get; set; }
        public string penalty_fee { get; set; }
        public string refund_state { get; set; }
        public decimal taxcom { get; set; }
        public decimal taxem { get; set; }
        public decimal taxes { get; set; }
        public decimal total_value { get; set; }
        public string value_with_fare { get; set; }
        public decimal xp { get; set; }
    }
}
