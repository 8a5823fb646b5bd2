/*
 * Holds the totals and counts of one office, keyed by GDS and office code, as one serialized row.
 * The money fields start at zero in one currency. The card and cash totals are computed from the
 * sale and refund parts, not stored. DocumentsSummaryGrandItem reads these properties through
 * selectors to build the grand total.
 */
using System.Text.Json.Serialization;
using BrivoLio;

namespace EVDEFEN.Web.Services.Documents.Data
{
    public class DocumentsSummaryOffice
    {
        /// <summary>
        /// Iata and Country are not set here and stay null until assigned. The card and cash totals
        /// need no setup because they are computed.
        /// </summary>
        public DocumentsSummaryOffice(GdsEnum gds, string office, string currency)
        {
            this.Gds = gds;
            this.Office = office;
            this.TotalAmount = MoneyValue.Zero(currency);
            this.Fee = MoneyValue.Zero(currency);
            this.Markup = MoneyValue.Zero(currency);
            this.SaleAmount = new PaymentSummary(currency);
            this.RefundAmount = new PaymentSummary(currency);
            this.Commission = MoneyValue.Zero(currency);
        }

        [JsonPropertyName("gds")]
        public GdsEnum Gds { get; private set; }
        [JsonPropertyName("office")]
        public string Office { get; private set; }
        [JsonPropertyName("iata")]
        public string Iata { get; set; }
        [JsonPropertyName("totalAmount")]
        public MoneyValue TotalAmount { get; set; }
        [JsonPropertyName("cardTotalAmount")]
        public MoneyValue CardTotalAmount { get => SaleAmount.Card + RefundAmount.Card; }
        [JsonPropertyName("cashTotalAmount")]
        public MoneyValue CashTotalAmount { get => SaleAmount.Cash + RefundAmount.Cash; }
        [JsonPropertyName("saleAmount")]
        public PaymentSummary SaleAmount { get; set; }
        [JsonPropertyName("refundAmount")]
        public PaymentSummary RefundAmount { get; set; }
        [JsonPropertyName("documents")]
        public int Documents { get; set; }
        [JsonPropertyName("reservations")]
        public int Reservations { get; set; }
        [JsonPropertyName("mismatches")]
        public int Mismatches { get; set; }
        [JsonPropertyName("notFoundDocuments")]
        public int NotFoundDocuments { get; set; }
        [JsonPropertyName("country")]
        public string Country { get; set; }
        [JsonPropertyName("fee")]
        public MoneyValue Fee { get; set; }
        [JsonPropertyName("markup")]
        public MoneyValue Markup { get; set; }
        [JsonPropertyName("untrustedCount")]
        public int UntrustedCount { get; set; }
        [JsonPropertyName("commission")]
        public MoneyValue Commission { get; set; }
        /// <summary>
        /// Left out of the JSON output and kept only for server-side grouping.
        /// </summary>
        [JsonIgnore]
        public string SummaryGroup { get; set; } // Used for grand total calc.
    }
}
