/*
 * Holds the ticket-info search filters; a caller sets only the ones it wants, and the rest stay
 * null.
 */
namespace EVDEFEN.Travel.Fenneren.Dto
{
    /// <summary>
    /// Filters of the ticket-info search; every field goes to the service as given.
    /// </summary>
    public class SearchTicketInfoDto
    {
        public string id_gds { get; set; }
        public string agency { get; set; }
        public string end_date { get; set; }
        public string client_user { get; set; }
        /// <summary>
        /// company and reserve are the only numeric filters, and they are nullable so that an unset
        /// one stays null rather than 0; the dates are plain strings with no format checked here.
        /// </summary>
        public int? company { get; set; }
        public string creator { get; set; }
        public string flight { get; set; }
        public string ticket { get; set; }
        public string flight_date { get; set; }
        public string gds { get; set; }
        public string order { get; set; }
        public string pax { get; set; }
        public string pnr { get; set; }
        public int? reserve { get; set; }
        public string start_date { get; set; }
        public string status { get; set; }
        public string ticketing { get; set; }
        public string type { get; set; }
    }
}
