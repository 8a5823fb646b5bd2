/*
 * Describes one baggage allowance read from JSON, with System.Text.Json matching each property to
 * the camelCase name in its attribute. An allowance can carry weight, dimension and piece limits
 * side by side, each in its own array, plus a single carrier wrapper. Every member is nullable, so
 * a key missing from the JSON leaves that member null rather than failing.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Common
{
    public class BaggageAllowance
    {
        [JsonPropertyName("id")]
        public string? Id { get; set; }

        [JsonPropertyName("externalId")]
        public string? ExternalId { get; set; }

        [JsonPropertyName("typeCode")]
        public string? TypeCode { get; set; }

        [JsonPropertyName("baggageDeterminingCarrier")]
        public BaggageDeterminingCarrier? BaggageDeterminingCarrier { get; set; }

        [JsonPropertyName("applicableParty")]
        public string? ApplicableParty { get; set; }

        /// <summary>
        /// The three limit arrays are independent of each other, and an absent array stays null
        /// rather than empty, so callers must check before iterating.
        /// </summary>
        [JsonPropertyName("weightAllowances")]
        public WeightAllowance[]? WeightAllowances { get; set; }

        [JsonPropertyName("dimensionAllowances")]
        public DimensionAllowance[]? DimensionAllowances { get; set; }

        [JsonPropertyName("pieceAllowances")]
        public PieceAllowance[]? PieceAllowances { get; set; }
    }

    public class BaggageDeterminingCarrier
    {
        [JsonPropertyName("carrierCode")]
        public string? CarrierCode { get; set; }
    }

    public class WeightAllowance
    {
        [JsonPropertyName("maximumMeasure")]
        public MeasureType? MaximumMeasure { get; set; }
    }

    public class DimensionAllowance
    {
        [JsonPropertyName("maximumMeasure")]
        public MeasureType? MaximumMeasure { get; set; }

        [JsonPropertyName("baggageDimensionCategory")]
        public string? BaggageDimensionCategory { get; set; }

        /// <summary>
        /// Minimum and maximum are separate optional measures, and nothing here checks that the
        /// minimum is below the maximum.
        /// </summary>
        [JsonPropertyName("minimumMeasure")]
        public MeasureType? MinimumMeasure { get; set; }
    }

    public class PieceAllowance
    {
        [JsonPropertyName("applicableParty")]
        public string? ApplicableParty { get; set; }

        [JsonPropertyName("totalQuantity")]
        public int? TotalQuantity { get; set; }
    }
}
