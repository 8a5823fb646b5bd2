/*
 * Flat record of one ticket: carrier, IATA, GDS, PNR and PCC codes, issue date, departure and
 * destination code, name and country, completion date, and amounts in one currency.
 */
namespace EVDEFEN.Travel.Services.Statistics.Data
{
    public class TicketFact
    {
        public string CarrierCode { get; set; }

        public string CarrierName { get; set; }

        public string IATA { get; set; }

        public string GDS { get; set; }

        public string PNR { get; set; }

        public string PCC { get; set; }

        /// <summary>
        /// Dates are kept as strings, so their format depends on whoever fills the record.
        /// </summary>
        public string IssueDate { get; set; }

        public string DepartureCode { get; set; }

        public string DepartureName { get; set; }

        public string DepartureCountry { get; set; }

        public string DestinationCode { get; set; }

        public string DestinationName { get; set; }

        public string DestinationCountry { get; set; }

        public string TravelCompletionDate { get; set; }

        public string Currency { get; set; }

        /// <summary>
        /// Fare, Taxes and Total are set separately; nothing here derives Total from the other two.
        /// </summary>
        public decimal Fare { get; set; }

        public decimal Taxes { get; set; }

        public decimal Total { get; set; }
    }
}
