/*
 * One invoice: its number, its issue time as a raw string, the ticketing document ref ids it
 * covers, and the InvoiceIssuer, all annotated nullable.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Common
{
    public class InvoiceDocument
    {
        [JsonPropertyName("invoiceNumber")]
        public string? InvoiceNumber { get; set; }

        [JsonPropertyName("issueDateTime")]
        public string? IssueDateTime { get; set; }

        [JsonPropertyName("ticketingDocumentRefIds")]
        public string[]? TicketingDocumentRefIds { get; set; }

        [JsonPropertyName("issuedBy")]
        public InvoiceIssuer? IssuedBy { get; set; }
    }
}
