/*
 * Holds the values of one row as plain settable properties and has no logic of its own. Gross is
 * nullable, so a row can lack that value, and Update and IsEmpty are plain flags that this class
 * neither sets nor checks.
 */
using Microsoft.Extensions.Caching.Memory;
using SimpleSOAPClient.Helpers;
using BrivoLio;
using EVDEFEN.Mail;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Function;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function
{
    public class DailyDocumentationLogRow
    {
        public int Line { get; set; }
        public string TicketNum { get; set; }
        public string Conj { get; set; }
        public double? Gross { get; set; }
        public string Status { get; set; }
        public string Pnr { get; set; }
        public string Agt { get; set; }
        public string Cc { get; set; }
        public string Aprvl { get; set; }
        public bool Update { get; set; }
        public bool IsEmpty { get; set; }
    }
}
