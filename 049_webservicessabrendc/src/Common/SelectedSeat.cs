/*
 * Describes a chosen seat by row and column strings, a segment ref id, characteristic codes, width
 * and pitch as MeasureType, and descriptions. Service nests it under selectedSeat.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Common
{
    public class SelectedSeat
    {
        /// <summary>
        /// Row is a string, not a number, so sorting rows as text puts 10 before 9.
        /// </summary>
        [JsonPropertyName("row")]
        public string? Row { get; set; }

        [JsonPropertyName("column")]
        public string? Column { get; set; }

        [JsonPropertyName("segmentRefId")]
        public string? SegmentRefId { get; set; }

        [JsonPropertyName("characteristics")]
        public string[]? Characteristics { get; set; }

        [JsonPropertyName("widthMeasure")]
        public MeasureType? WidthMeasure { get; set; }

        [JsonPropertyName("pitchMeasure")]
        public MeasureType? PitchMeasure { get; set; }

        [JsonPropertyName("descriptions")]
        public string[]? Descriptions { get; set; }
    }
}
