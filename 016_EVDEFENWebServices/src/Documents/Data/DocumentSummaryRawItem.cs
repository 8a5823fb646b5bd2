/*
 * Carries the raw fields of one document row as plain settable properties, with no validation or
 * derived values; the typed summary objects below hold totals and counts for offices and their
 * grand total.
 */
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Backoffice.TicketMatching.Data;

namespace EVDEFEN.Web.Services.Documents.Data
{
    public class DocumentSummaryRawItem
    {
        public string Iata { get; set; }
        public GdsEnum Gds { get; set; }
        public string Pcc { get; set; }
        public MoneyValue Total { get; set; }
        public string Pnr { get; set; }
        public BackofficeMatchingState MatchingState { get; set; }
        public string Currency { get; set; }
        public MoneyValue Fee { get; set; }
        public MoneyValue Markup { get; set; }
        public bool Voided { get; set; }
        public bool Refunded { get; set; }
        public DocumentType DocumentType { get; set; }
        public bool IsCash { get; set; }
        public bool IsIt { get; set; }
        public string DocumentNumber { get; set; }
        public SyncStateEnum SyncState { get; set; }
        public bool IsNdc { get; set; }
        public MoneyValue Commission { get; set; }
        public string SummaryGroup { get; set; }
        public string ProblemDescription { get; set; }

        /// <summary>
        /// Gives a short text form of number, type, cash flag and total, joined by " | ", for
        /// logging and debugging; the other fields are left out.
        /// </summary>
        public override string ToString()
        {
            return $"{DocumentNumber} | {DocumentType} | {IsCash} | {Total}";
        }
    }
}
