using BrivoLio;

namespace EVDEFEN.Travel.DataFabric
{
    /// <summary>
    /// One difference between a GDS ticket and the back office's record of it, as the back-office
    /// connector reports it (BackofficeAppConnector.GetTicketMismatchesAsync).
    /// </summary>
    public class BackofficeTicketMismatch
    {
        public string TicketNo { get; set; }
        public string Iata { get; set; }
        public string Pnr { get; set; }
        public GdsEnum Gds { get; set; }
        public string OfficeId { get; set; }
        /// <summary>The back office's client of the ticket.</summary>
        public string ClientId { get; set; }
        public BackofficeTicketMismatchTypeEnum Type { get; set; }
        public string GdsValue { get; set; }
        public string BackofficeValue { get; set; }
    }
}
