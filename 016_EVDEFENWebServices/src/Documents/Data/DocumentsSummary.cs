/*
 * Holds totals and counts for a documents report, split into office groups. The constructor zeroes
 * every money field in the given currency and creates empty payment summaries and an empty group
 * list; GrandSummaries stays null. Count properties are not stored but recomputed from every
 * office in every group on each read, including serialization. Names come from System.Text.Json
 * attributes.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Serialization;
using BrivoLio;

namespace EVDEFEN.Web.Services.Documents.Data
{
    public class DocumentsSummary
    {
        public DocumentsSummary(string currency)
        {
            Total        = MoneyValue.Zero(currency);
            Card         = MoneyValue.Zero(currency);
            Cash         = MoneyValue.Zero(currency);
            Fee          = MoneyValue.Zero(currency);
            Markup       = MoneyValue.Zero(currency);
            Commission   = MoneyValue.Zero(currency);
            SaleAmount   = new PaymentSummary(currency);
            RefundAmount = new PaymentSummary(currency);
            Groups       = new List<DocumentsSummaryOfficeGroup>();
        }

        [JsonPropertyName("groups")]
        public IList<DocumentsSummaryOfficeGroup> Groups { get; set; }

        /// <summary>
        /// Left null by the constructor until a caller assigns it.
        /// </summary>
        [JsonPropertyName("grandSummaries")]
        public Dictionary<string, List<DocumentsSummaryGrandItem>> GrandSummaries { get; set; }

        [JsonPropertyName("total")]
        public MoneyValue Total { get; set; }

        [JsonPropertyName("card")]
        public MoneyValue Card { get; set; }

        [JsonPropertyName("cash")]
        public MoneyValue Cash { get; set; }

        [JsonPropertyName("fee")]
        public MoneyValue Fee { get; set; }

        [JsonPropertyName("markup")]
        public MoneyValue Markup { get; set; }

        [JsonPropertyName("commission")]
        public MoneyValue Commission { get; set; }

        [JsonPropertyName("saleAmount")]
        public PaymentSummary SaleAmount { get; set; }

        [JsonPropertyName("refundAmount")]
        public PaymentSummary RefundAmount { get; set; }

        /// <summary>
        /// Sums across every office of every group, so all counts are zero with no groups; Groups
        /// must be non-null when read.
        /// </summary>
        [JsonPropertyName("documents")]
        public int Documents => Groups.SelectMany(g => g.Offices).Sum(x => x.Documents);

        [JsonPropertyName("reservations")]
        public int Reservations => Groups.SelectMany(g => g.Offices).Sum(x => x.Reservations);

        [JsonPropertyName("mismatches")]
        public int Mismatches => Groups.SelectMany(g => g.Offices).Sum(x => x.Mismatches);

        [JsonPropertyName("notFoundDocuments")]
        public int NotFoundDocuments => Groups.SelectMany(g => g.Offices).Sum(x => x.NotFoundDocuments);

        [JsonPropertyName("untrustedCount")]
        public int UntrustedCount => Groups.SelectMany(g => g.Offices).Sum(x => x.UntrustedCount);

        /// <summary>
        /// Offices with a null TotalAmount are ignored; example: totals in EUR, EUR and USD give
        /// two distinct currencies, so true, while a single currency or no totals gives false.
        /// </summary>
        [JsonPropertyName("multiCurrency")]
        public bool MultiCurrency => Groups.SelectMany(g => g.Offices)
            .Where(n => n.TotalAmount != null)
            .Select(n => n.TotalAmount.Currency)
            .Distinct()
            .Count() > 1;
    }
}
