/*
 * Splits payments in one currency into cash and card amounts, both starting at zero in that
 * currency, with the total recomputed as their sum on each read.
 */
using System.Text.Json.Serialization;
using BrivoLio;

namespace EVDEFEN.Web.Services.Documents.Data
{
    public class PaymentSummary
    {
        public PaymentSummary(string currency)
        {
            Cash = MoneyValue.Zero(currency);
            Card = MoneyValue.Zero(currency);
        }

        [JsonPropertyName("cash")]
        public MoneyValue Cash { get; set; }

        [JsonPropertyName("card")]
        public MoneyValue Card { get; set; }

        /// <summary>
        /// Total has no setter, so it cannot drift from Cash and Card.
        /// </summary>
        [JsonPropertyName("total")]
        public MoneyValue Total => Cash + Card;
    }
}
