using BrivoLio;
using Newtonsoft.Json;

namespace EVDEFEN.Travel.DataFabric.Backoffice.TicketMatching.Data
{
    /// <summary>
    /// The back office's own data of a document, stored as JSON in
    /// GdsTicketBackofficeMatchingDetail.BackofficeTicketInfo (the documents reports read Fee and
    /// Markup from it).
    /// </summary>
    public class GdsTicketBackofficeInfo
    {
        public MoneyValue Fee { get; set; }

        public MoneyValue Markup { get; set; }

        public string GetAsJsonString() => JsonConvert.SerializeObject(this);
    }
}
