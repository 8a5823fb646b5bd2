/*
 * Models one order item as bound from JSON: identifiers, status, timestamps, fare details and
 * prices with their originals, services, fees and warnings, commissions, time limits and follow-up
 * actions. Most members are annotated nullable, and System.Text.Json leaves any property whose key
 * is missing at null. Timestamps and time limits are raw strings, not parsed dates. Price,
 * Adjustment and OriginalPrice all share the Price type, and FareDetails has an
 * OriginalFareDetails counterpart of the same type.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Common
{
    public class OrderItem
    {
        [JsonPropertyName("id")]
        public string? Id { get; set; }

        [JsonPropertyName("type")]
        public string? Type { get; set; }

        [JsonPropertyName("validatingCarrierCode")]
        public string? ValidatingCarrierCode { get; set; }

        [JsonPropertyName("externalId")]
        public string? ExternalId { get; set; }

        [JsonPropertyName("externalOrderRefId")]
        public string? ExternalOrderRefId { get; set; }

        [JsonPropertyName("productRefIds")]
        public string[]? ProductRefIds { get; set; }

        [JsonPropertyName("statusCode")]
        public string? StatusCode { get; set; }

        /// <summary>
        /// Like creationDateTime and the time limits below, this is unparsed text, so ordering two
        /// values needs parsing first.
        /// </summary>
        [JsonPropertyName("operationRequestedDateTime")]
        public string? OperationRequestedDateTime { get; set; }

        [JsonPropertyName("origin")]
        public string? Origin { get; set; }

        [JsonPropertyName("creationDateTime")]
        public string? CreationDateTime { get; set; }

        [JsonPropertyName("fareDetails")]
        public FareDetail[]? FareDetails { get; set; }

        [JsonPropertyName("price")]
        public Price? Price { get; set; }

        [JsonPropertyName("priceDifferential")]
        public PriceDifferential? PriceDifferential { get; set; }

        [JsonPropertyName("services")]
        public Service[]? Services { get; set; }

        [JsonPropertyName("offerItemId")]
        public string? OfferItemId { get; set; }

        [JsonPropertyName("externalOfferItemId")]
        public string? ExternalOfferItemId { get; set; }

        [JsonPropertyName("offerCustomerInformation")]
        public CustomerInformation? OfferCustomerInformation { get; set; }

        /// <summary>
        /// The ? marks the elements as nullable, not the array, so entries may be null. The
        /// property itself is still null when the fees key is absent.
        /// </summary>
        [JsonPropertyName("fees")]
        public FeeDetails? []Fees { get; set; }

        /// <summary>
        /// As with Fees, the elements may be null, and the array is null when feeWarnings is
        /// missing.
        /// </summary>
        [JsonPropertyName("feeWarnings")]
        public FeeWarning? []FeeWarnings { get; set; }

        /// <summary>
        /// The time limit and its text form are two independent strings, and nothing here keeps
        /// them consistent.
        /// </summary>
        [JsonPropertyName("paymentTimeLimit")]
        public string? PaymentTimeLimit { get; set; }

        [JsonPropertyName("paymentTimeLimitText")]
        public string? PaymentTimeLimitText { get; set; }

        [JsonPropertyName("penaltyDifferential")]
        public PenaltyDifferential? PenaltyDifferential { get; set; }

        [JsonPropertyName("itemOrigin")]
        public string? ItemOrigin { get; set; }

        [JsonPropertyName("priceGuaranteeTimeLimit")]
        public string? PriceGuaranteeTimeLimit { get; set; }

        [JsonPropertyName("priceGuaranteeTimeLimitText")]
        public string? PriceGuaranteeTimeLimitText { get; set; }

        /// <summary>
        /// Because this is a nullable bool, a missing key reads as null rather than false. IsClosed
        /// below works the same way.
        /// </summary>
        [JsonPropertyName("originatedFromTicketExchangeInd")]
        public bool? OriginatedFromTicketExchangeInd { get; set; }

        /// <summary>
        /// The elements may be null. A missing commissions key leaves the whole array null.
        /// </summary>
        [JsonPropertyName("commissions")]
        public Commission? []Commissions { get; set; }

        [JsonPropertyName("sellerFollowUpAction")]
        public SellerFollowUpAction? SellerFollowUpAction { get; set; }

        /// <summary>
        /// Adjustment reuses the Price type, so it has the same shape as Price and OriginalPrice.
        /// </summary>
        [JsonPropertyName("adjustment")]
        public Price? Adjustment { get; set; }

        [JsonPropertyName("originalPrice")]
        public Price? OriginalPrice { get; set; }

        /// <summary>
        /// This array is bound separately from FareDetails, and nothing here relates or checks the
        /// two.
        /// </summary>
        [JsonPropertyName("originalFareDetails")]
        public FareDetail[]? OriginalFareDetails { get; set; }

        [JsonPropertyName("isClosed")]
        public bool? IsClosed { get; set; }
    }
}
