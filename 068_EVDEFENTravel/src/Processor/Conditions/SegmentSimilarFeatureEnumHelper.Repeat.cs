/*
 * Turns a set of SegmentSimilarFeatureEnum flags into one comma-separated line of localized
 * labels, with one label for each flag whose bits are all set in the value.
 */
using System.Collections.Generic;
using EVDEFEN.I18n;

namespace EVDEFEN.Travel.Processor.Conditions
{
    /// <summary>
    /// The helper extender methods to work with <see cref="SegmentSimilarFeatureEnum"/>.
    /// </summary>
    public static class SegmentSimilarFeatureEnumHelper
    {
        /// <summary>
        /// Returns a human readable string for the specified set of flags.
        /// </summary>
        /// <param name="value">The set of flags.</param>
        /// <returns>A human readable string.</returns>
        public static string ToHumanString(this SegmentSimilarFeatureEnum value)
        {
            var labels = new List<string>();
            // Each test needs every bit of the flag to be present, not just some of them, and the
            // order of these checks fixes the order of the labels in the result.
            if ((value & SegmentSimilarFeatureEnum.OriginDestination) == SegmentSimilarFeatureEnum.OriginDestination) labels.Add(GlobalStrings.SegmentSimilarFeatureEnum_OriginDestination);
            if ((value & SegmentSimilarFeatureEnum.Origin) == SegmentSimilarFeatureEnum.Origin) labels.Add(GlobalStrings.SegmentSimilarFeatureEnum_Origin);
            if ((value & SegmentSimilarFeatureEnum.Destination) == SegmentSimilarFeatureEnum.Destination) labels.Add(GlobalStrings.SegmentSimilarFeatureEnum_Destination);
            if ((value & SegmentSimilarFeatureEnum.FlightNumber) == SegmentSimilarFeatureEnum.FlightNumber) labels.Add(GlobalStrings.SegmentSimilarFeatureEnum_FlightNumber);
            if ((value & SegmentSimilarFeatureEnum.BookingClass) == SegmentSimilarFeatureEnum.BookingClass) labels.Add(GlobalStrings.SegmentSimilarFeatureEnum_BookingClass);
            if ((value & SegmentSimilarFeatureEnum.Date) == SegmentSimilarFeatureEnum.Date) labels.Add(GlobalStrings.SegmentSimilarFeatureEnum_Date);
            if ((value & SegmentSimilarFeatureEnum.Time) == SegmentSimilarFeatureEnum.Time) labels.Add(GlobalStrings.SegmentSimilarFeatureEnum_Time);
            if ((value & SegmentSimilarFeatureEnum.Status) == SegmentSimilarFeatureEnum.Status) labels.Add(GlobalStrings.SegmentSimilarFeatureEnum_Status);
            if ((value & SegmentSimilarFeatureEnum.MarketingCarrier) == SegmentSimilarFeatureEnum.MarketingCarrier) labels.Add(GlobalStrings.SegmentSimilarFeatureEnum_MarketingCarrier);
            // When no flag matches, the result is an empty string, not the enum's own ToString;
            // for example, Origin together with Date gives the Origin label, then ", ", then the
            // Date label.
            return labels.Count != 0 ? string.Join(", ", labels) : string.Empty;
        }
    }
}
