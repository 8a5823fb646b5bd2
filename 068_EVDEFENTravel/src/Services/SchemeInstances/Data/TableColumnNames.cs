/*
 * Display headers for the scheme instance table columns. Member names match those in
 * TableColumnCodes, so a code and its header are linked by name, not by text.
 */
namespace EVDEFEN.Travel.Services.SchemeInstances.Data
{
    public struct TableColumnNames
    {
        public const string Gds = "GDS";
        public const string Pnr = "PNR";
        /// <summary>
        /// Created is shown as "Started", and Started below is shown as "Last attempt". Renaming
        /// either member breaks its link to the code of the same name.
        /// </summary>
        public const string Created = "Started";
        public const string Booked = "Booked";
        public const string Started = "Last attempt";
        public const string NextRun = "Next attempt";
        public const string Departure = "Departure";
        public const string TicketingTerm = "Last ticketing";
        public const string Ticketed = "Ticketed";

        public const string Optimized = "Optimized";

        public const string Currency = "Fare currency";
        public const string BookingPrice = "PNR value";
        public const string Profit = "Total profit";
        public const string ServiceProfit = "Optimization profit";
        public const string NonServiceProfit = "Non-optimization profit";
        public const string Ideal = "Ideal PNR profit";
        public const string IssuingCarrier = "Issuing carrier";
        /// <summary>
        /// The Status column is headed "Details".
        /// </summary>
        public const string Status = "Details";
    }
}
