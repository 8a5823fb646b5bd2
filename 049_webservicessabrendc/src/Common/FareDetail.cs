/*
 * Models the fare breakdown read from JSON. A FareDetail carries totals, per-component pricing in
 * FareComponent, remarks and handling fees, and each HandlingFeeDetails points to the
 * MatchingRuleDetails that came with that fee. A ProcessingAlert wrapper for payment
 * authentication shares the namespace. Links to passengers, segments and penalties are kept only
 * as identifier strings, so nothing here resolves them, and callers must look them up elsewhere in
 * the same response. All members are nullable, so absent keys deserialize to null.
 */
using System.Text.Json.Serialization;
using webservices.sabre.ndc.Common;

namespace webservices.sabre.ndc.Common
{
    public class ProcessingAlert
    {
        [JsonPropertyName("paymentAuthentication")]
        public PaymentAuthentication? PaymentAuthentication { get; set; }
    }

    public class FareDetail
    {
        /// <summary>
        /// This flag has three states: true, false, or null when the key is missing or holds JSON
        /// null.
        /// </summary>
        [JsonPropertyName("filedFareInd")]
        public bool? FiledFareInd { get; set; }

        [JsonPropertyName("fareIndicatorCode")]
        public string? FareIndicatorCode { get; set; }

        [JsonPropertyName("tourCode")]
        public string? TourCode { get; set; }

        [JsonPropertyName("fareQualifiers")]
        public string[]? FareQualifiers { get; set; }

        [JsonPropertyName("paxRefIds")]
        public string[]? PaxRefIds { get; set; }

        [JsonPropertyName("price")]
        public Price? Price { get; set; }

        [JsonPropertyName("fareComponents")]
        public FareComponent[]? FareComponents { get; set; }

        [JsonPropertyName("remarks")]
        public FareRemark[]? Remarks { get; set; }

        /// <summary>
        /// The calculation line is kept as one raw string, and nothing here parses its contents.
        /// </summary>
        [JsonPropertyName("fareCalculationLine")]
        public string? FareCalculationLine { get; set; }

        [JsonPropertyName("priceDifferential")]
        public PriceDifferential? PriceDifferential { get; set; }

        [JsonPropertyName("penaltyDifferential")]
        public PenaltyDifferential? PenaltyDifferential { get; set; }

        /// <summary>
        /// Adjustment reuses the Price type, so an adjustment has the same shape as the main price.
        /// </summary>
        [JsonPropertyName("adjustment")]
        public Price? Adjustment { get; set; }

        [JsonPropertyName("handlingFeeDetails")]
        public HandlingFeeDetails[]? HandlingFeeDetails { get; set; }
    }

    public class FareComponent
    {
        [JsonPropertyName("fareBasisCode")]
        public string? FareBasisCode { get; set; }

        [JsonPropertyName("fareDescription")]
        public string? FareDescription { get; set; }

        [JsonPropertyName("fareCode")]
        public string? FareCode { get; set; }

        [JsonPropertyName("fareRecognizedType")]
        public string? FareRecognizedType { get; set; }

        [JsonPropertyName("fareBasisCityPair")]
        public string? FareBasisCityPair { get; set; }

        [JsonPropertyName("cabinTypeCode")]
        public string? CabinTypeCode { get; set; }

        [JsonPropertyName("cabinTypeName")]
        public string? CabinTypeName { get; set; }

        [JsonPropertyName("type")]
        public string? Type { get; set; }

        [JsonPropertyName("fareType")]
        public string? FareType { get; set; }

        [JsonPropertyName("price")]
        public Price? Price { get; set; }

        [JsonPropertyName("accountCode")]
        public string? AccountCode { get; set; }

        [JsonPropertyName("priceClassRef")]
        public string? PriceClassRef { get; set; }

        /// <summary>
        /// These identifiers tie this component to segments by string value only, and no check
        /// ensures they match an existing segment.
        /// </summary>
        [JsonPropertyName("segmentRefIds")]
        public string[]? SegmentRefIds { get; set; }

        [JsonPropertyName("fareVendor")]
        public string? FareVendor { get; set; }

        [JsonPropertyName("fareSourceCarrier")]
        public string? FareSourceCarrier { get; set; }

        [JsonPropertyName("tariffNumber")]
        public string? TariffNumber { get; set; }

        [JsonPropertyName("ruleNumber")]
        public string? RuleNumber { get; set; }

        /// <summary>
        /// The key maps to a single FareRule object, not an array, and that object's only content
        /// is a list of penalty identifier strings.
        /// </summary>
        [JsonPropertyName("fareRules")]
        public FareRule? FareRules { get; set; }

        [JsonPropertyName("ticketDesignator")]
        public string? TicketDesignator { get; set; }

        [JsonPropertyName("adjustment")]
        public Price? Adjustment { get; set; }
    }

    public class FareRule
    {
        [JsonPropertyName("penaltyRefIds")]
        public string[]? PenaltyRefIds { get; set; }
    }

    public class HandlingFeeDetails
    {
        /// <summary>
        /// The fee amount and its tax are separate objects, and nothing here sums them.
        /// </summary>
        [JsonPropertyName("applicableAmount")]
        public AmountCurrency? ApplicableAmount { get; set; }

        [JsonPropertyName("tax")]
        public Tax? Tax { get; set; }

        [JsonPropertyName("type")]
        public string? Type { get; set; }

        /// <summary>
        /// IsHidden is nullable, so null when the key is absent is distinct from an explicit false.
        /// </summary>
        [JsonPropertyName("isHidden")]
        public bool? IsHidden { get; set; }

        [JsonPropertyName("matchingRule")]
        public MatchingRuleDetails? MatchingRule { get; set; }
    }

    public class MatchingRuleDetails
    {
        [JsonPropertyName("sourcePseudoCityCode")]
        public string? SourcePseudoCityCode { get; set; }

        [JsonPropertyName("ruleId")]
        public string? RuleId { get; set; }

        [JsonPropertyName("ruleFamilyId")]
        public string? RuleFamilyId { get; set; }

        [JsonPropertyName("retailerRuleQualifier")]
        public string? RetailerRuleQualifier { get; set; }

        [JsonPropertyName("originalAmount")]
        public AmountCurrency? OriginalAmount { get; set; }

        /// <summary>
        /// Percentage here is a string, unlike the decimal used in Commission. System.Text.Json
        /// with default settings rejects a bare JSON number for this key, and the value is never
        /// parsed into a number.
        /// </summary>
        [JsonPropertyName("percentage")]
        public string? Percentage { get; set; }
    }
}
