/*
 * Header texts for the unused tickets export columns, kept as struct constants and used without an
 * instance. C# copies const values into the code that uses them, so a changed header only takes
 * effect once the referencing code is rebuilt. Most texts follow their member names.
 */
namespace EVDEFEN.Travel.Services.Export.Data
{
    public struct UnusedTicketsExportColumns
    {
        public const string Loaded = "Loaded";
        public const string GDS = "GDS";
        public const string PCC = "PCC";
        public const string Booking = "Booking";
        public const string PNR = "PNR";
        public const string IssuingCarrier = "Issuing carrier";
        public const string TicketNumber = "Ticket number";
        public const string IssueDate = "Issue date";
        public const string Departure = "Departure";
        public const string Completion = "Completion";
        public const string Segments = "Segments";
        public const string Status = "Status";
        public const string Refunded = "Refunded";
        /// <summary>
        /// The header is only "By", so it depends on sitting next to the Refunded column.
        /// </summary>
        public const string RefundedBy = "By";
    }
}
