/*
 * Builds the grand total row over a set of office summaries. Money fields are filled in the target
 * currency through DocumentService.GetSumBySelector, which gets the exchange rates and data
 * context. Counts are added up directly. The private constructor forces callers to go through
 * Create, so each money field starts as a zero in the target currency before it is replaced. The
 * JSON names match those of DocumentsSummaryOffice, so both rows serialize in the same shape.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Serialization;
using BrivoLio;

namespace EVDEFEN.Web.Services.Documents.Data
{
    public class DocumentsSummaryGrandItem
    {
        /// <summary>
        /// Money fields start at zero in the given currency. CardTotalAmount and CashTotalAmount
        /// are not set here and stay null until Create assigns them.
        /// </summary>
        private DocumentsSummaryGrandItem(string key, string currency)
        {
            this.Key = key;
            this.TotalAmount = MoneyValue.Zero(currency);
            this.Fee = MoneyValue.Zero(currency);
            this.Markup = MoneyValue.Zero(currency);
            this.Commission = MoneyValue.Zero(currency);
            this.SaleAmount = new PaymentSummary(currency);
            this.RefundAmount = new PaymentSummary(currency);
        }

        [JsonPropertyName("key")]
        public string Key { get; private set; }
        [JsonPropertyName("totalAmount")]
        public MoneyValue TotalAmount { get; set; }
        [JsonPropertyName("cardTotalAmount")]
        public MoneyValue CardTotalAmount { get; set; }
        [JsonPropertyName("cashTotalAmount")]
        public MoneyValue CashTotalAmount { get; set; }
        [JsonPropertyName("documents")]
        public int Documents { get; set; }
        [JsonPropertyName("reservations")]
        public int Reservations { get; set; }
        [JsonPropertyName("mismatches")]
        public int Mismatches { get; set; }
        [JsonPropertyName("notFoundDocuments")]
        public int NotFoundDocuments { get; set; }
        [JsonPropertyName("untrustedCount")]
        public int UntrustedCount { get; set; }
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

        public static DocumentsSummaryGrandItem Create(IList<DocumentsSummaryOffice> offices, string key, string currency, Dictionary<string, decimal> rates, DataContext context)
        {
            // The SaleAmount and RefundAmount objects made by the constructor are kept, and only
            // their Cash and Card parts are replaced below.
            DocumentsSummaryGrandItem item = new(key, currency);

            // Each money field is summed on its own through the same helper, with the same
            // currency, rates and context; the selector picks which office value is summed.
            item.TotalAmount = DocumentService.GetSumBySelector(offices, currency, n => n.TotalAmount, rates, context);
            item.CardTotalAmount = DocumentService.GetSumBySelector(offices, currency, n => n.CardTotalAmount, rates, context);
            item.CashTotalAmount = DocumentService.GetSumBySelector(offices, currency, n => n.CashTotalAmount, rates, context);
            item.Fee = DocumentService.GetSumBySelector(offices, currency, n => n.Fee, rates, context);
            item.Markup = DocumentService.GetSumBySelector(offices, currency, n => n.Markup, rates, context);
            item.Commission = DocumentService.GetSumBySelector(offices, currency, n => n.Commission, rates, context);

            // Sale and refund are summed per payment part, not taken as whole PaymentSummary
            // objects.
            item.SaleAmount.Cash = DocumentService.GetSumBySelector(offices, currency, n => n.SaleAmount.Cash, rates, context);
            item.SaleAmount.Card = DocumentService.GetSumBySelector(offices, currency, n => n.SaleAmount.Card, rates, context);
            item.RefundAmount.Cash = DocumentService.GetSumBySelector(offices, currency, n => n.RefundAmount.Cash, rates, context);
            item.RefundAmount.Card = DocumentService.GetSumBySelector(offices, currency, n => n.RefundAmount.Card, rates, context);

            // Counts are added as plain integers with no currency step. An empty offices list
            // gives 0, and LINQ's int Sum throws OverflowException if the total exceeds int range.
            item.Documents = offices.Sum(n => n.Documents);
            item.Reservations = offices.Sum(n => n.Reservations);
            item.Mismatches = offices.Sum(n => n.Mismatches);
            item.NotFoundDocuments = offices.Sum(n => n.NotFoundDocuments);
            item.UntrustedCount = offices.Sum(n => n.UntrustedCount);
            return item;
        }
    }
}
