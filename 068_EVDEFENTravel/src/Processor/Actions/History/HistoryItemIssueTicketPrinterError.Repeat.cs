namespace EVDEFEN.Travel.Processor.Actions.History
{
    using System.Text;

    using BrivoLio;
    using BrivoLio.History;
    using EVDEFEN.Processor.History;
    using EVDEFEN.Travel.DataFabric.Gds;

    /// <summary>
    /// Generated when there is an error setting ticket printer on a Gds session.
    /// </summary>
    public class HistoryItemIssueTicketPrinterError : HistoryItemBase
    {
        /// <summary>
        /// Numeric identity of this history item, passed to the base constructor and to every
        /// Record call, so it must stay distinct from the ids of the other items.
        /// </summary>
        private const int Id = 5069;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

        /// <summary>
        /// Initializes a new instance of the <see cref="HistoryItemIssueTicketPrinterError" /> class.
        /// </summary>
        public HistoryItemIssueTicketPrinterError()
            : base(Id, ItemClass)
        {
        }

        /// <summary>
        /// Record this instance in a host history log associated with a context.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="ticketPrinterCountryCode">Country code of the ticket printer.</param>
        /// <param name="ticketPrinterAddress">The ticket printer address.</param>
        /// <param name="hardCopyPrinterAddress">The hard copy printer address.</param>
        /// <param name="invoiceItineraryPrinterAddress">The invoice itinerary printer address.</param>
        /// <returns>
        /// Record of this history event
        /// </returns>
        public static HistoryEvent Record(
            DataContext context,
            GdsSession session,
            string ticketPrinterCountryCode,
            string ticketPrinterAddress,
            string hardCopyPrinterAddress,
            string invoiceItineraryPrinterAddress)
        {
            // The GDS type and the last command error are read from the session at record time, so
            // this must be called right after the failed printer command, before another command
            // replaces LastCommandError.
            return Record(
                    context,
                    Id,
                    ItemClass,
                    data: new Data
                          {
                              Gds = session.GDSType,
                              TicketPrinterCountryCode = ticketPrinterCountryCode,
                              TicketPrinterAddress = ticketPrinterAddress,
                              HardCopyPrinterAddress = hardCopyPrinterAddress,
                              InvoiceItineraryPrinterAddress = invoiceItineraryPrinterAddress,
                              Error = session.LastCommandError,
                          });
        }

        /// <summary>
        /// When Data is missing or has no error, this returns a fixed text, otherwise it returns
        /// the error with a short prefix.
        /// </summary>
        protected override string OnGetShortError(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            // data?.Error covers both a missing payload and a blank error. Example: Error "NOT
            // AUTHORIZED" gives "Tkt printer-NOT AUTHORIZED".
            return string.IsNullOrWhiteSpace(data?.Error) ? $"Set ticket printer error" : $"Tkt printer-{data.Error}";
        }

        /// <summary>
        /// Shows the title.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="historyEvent">The history event.</param>
        /// <returns>La historia del evento</returns>
        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Cannot designate printers.";
        }

        /// <summary>
        /// Shows the details.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="historyEvent">The history event.</param>
        /// <returns>Los detalles de la historia del evento</returns>
        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null)
            {
                // A missing payload gives null details, not an empty string.
                return default;
            }

            // Each non-blank field goes on its own line, and a line break is written only when
            // text already exists. That way there is no leading blank line, whichever fields are
            // empty.
            var sb = new StringBuilder();

            if (!string.IsNullOrWhiteSpace(data.TicketPrinterCountryCode))
            {
                sb.AppendFormat("Ticket printer country: {0}", data.TicketPrinterCountryCode);
            }

            if (!string.IsNullOrWhiteSpace(data.TicketPrinterAddress))
            {
                // The check is on the builder length, not on the previous field, so skipped fields
                // leave no blank lines.
                if (sb.Length > 0) sb.AppendLine();

                sb.AppendFormat("Ticket printer address: {0}", data.TicketPrinterAddress);
            }

            if (!string.IsNullOrWhiteSpace(data.HardCopyPrinterAddress))
            {
                if (sb.Length > 0) sb.AppendLine();

                sb.AppendFormat("Hard copy printer address: {0}", data.HardCopyPrinterAddress);
            }

            if (!string.IsNullOrWhiteSpace(data.InvoiceItineraryPrinterAddress))
            {
                if (sb.Length > 0) sb.AppendLine();

                sb.AppendFormat("Invoice itinerary printer address: {0}", data.InvoiceItineraryPrinterAddress);
            }

            if (!string.IsNullOrWhiteSpace(data.Error))
            {
                if (sb.Length > 0) sb.AppendLine();

                sb.AppendFormat("Error: {0}", data.Error);
            }

            // When every field is blank, the result is an empty string rather than null.
            return sb.ToString();
        }

        public class Data
        {
            public GdsEnum Gds { get; set; }

            public string TicketPrinterCountryCode { get; set; }

            public string TicketPrinterAddress { get; set; }

            public string HardCopyPrinterAddress { get; set; }

            public string InvoiceItineraryPrinterAddress { get; set; }

            public string Error { get; set; }

            public Data()
            {
            }
        }
    }
}
