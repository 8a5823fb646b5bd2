/*
 * Describes a change fee: a type code, a penalty amount, and a differential amount due with its
 * tax summary. All four members are annotated nullable and stay null when their keys are missing.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Common
{
    public class ChangeFeeDetails
    {
        [JsonPropertyName("typeCode")]
        public string? TypeCode { get; set; }

        [JsonPropertyName("penaltyAmount")]
        public AmountCurrency? PenaltyAmount { get; set; }

        [JsonPropertyName("differentialAmountDue")]
        public AmountCurrency? DifferentialAmountDue { get; set; }

        [JsonPropertyName("differentialAmountDueTaxSummary")]
        public TaxSummary? DifferentialAmountDueTaxSummary { get; set; }
    }
}
