/*
 * Short camelCase codes that identify the scheme instance table columns. Each constant has a
 * member of the same name in TableColumnNames, which holds the display header. The exception is
 * Return, which has no display name there. Codes are matched to headers by member name, and some
 * headers differ from their codes: for example, Started is shown as "Last attempt".
 */
namespace EVDEFEN.Travel.Services.SchemeInstances.Data
{
    public struct TableColumnCodes
    {
        public const string Gds = "gds";
        public const string Pnr = "pnr";
        public const string Created = "created";
        public const string Booked = "booked";
        public const string Started = "started";
        public const string NextRun = "nextRun";
        public const string Departure = "departure";
        /// <summary>
        /// This is the only code with no matching header in TableColumnNames.
        /// </summary>
        public const string Return = "return";
        public const string TicketingTerm = "ticketingTerm";
        public const string Ticketed = "ticketed";

        public const string Optimized = "optimized";

        public const string Currency = "currency";
        public const string BookingPrice = "bookingPrice";
        public const string Profit = "profit";
        public const string ServiceProfit = "serviceProfit";
        public const string NonServiceProfit = "nonServiceProfit";
        public const string Ideal = "ideal";
        public const string IssuingCarrier = "issuingCarrier";
        public const string Status = "status";
    }
}
