/*
 * Holds the search filters as plain values: codes and dates are text, and only company and
 * client_cod are numbers.
 */
namespace EVDEFEN.Travel.Fenneren.Dto
{
    /// <summary>
    /// Filters of the financial report and of the sales control, which share them.
    /// </summary>
    public class FinancialReportAviaSearchParametersDto
    {
        public string id_gds { get; set; }
        public string client_user { get; set; }
        /// <summary>
        /// Nullable, so a request may leave the company unset; the same holds for client_cod.
        /// </summary>
        public int? company { get; set; }
        public string ticket { get; set; }
        public string gds { get; set; }
        public string pax { get; set; }
        public string status { get; set; }
        public string payment_type { get; set; }
        public int? client_cod { get; set; }
        public string client_group { get; set; }
        /// <summary>
        /// Dates are strings, so their format is set by whoever fills and reads them.
        /// </summary>
        public string date_begin { get; set; }
        public string date_end { get; set; }
        public string flight_date_begin { get; set; }
        public string flight_date_end { get; set; }
        public string store { get; set; }
    }
}
