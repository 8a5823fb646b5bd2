/*
 * Describes a combination of segment similarity flags as a comma-separated list of localized
 * labels taken from GlobalStrings.
 */
using System.Collections.Generic;
using EVDEFEN.I18n;
using EVDEFEN.Processor;

namespace EVDEFEN.Travel.Processor.Conditions;

public static class SegmentSimilarFeatureEnumHelper
{
    public static string ToHumanString(this SegmentSimilarFeatureEnum value)
    {
        // Each set flag adds its label in the fixed order of the checks below. For example,
        // Origin|Date yields the Origin label, then ", ", then the Date label.
        var words = new List<string>();
        // HasFlag is true only when all bits of the tested flag are set in value, so a flag whose
        // value is zero would always match.
        if (value.HasFlag(SegmentSimilarFeatureEnum.OriginDestination))
            words.Add(GlobalStrings.SegmentSimilarFeatureEnum_OriginDestination);
        if (value.HasFlag(SegmentSimilarFeatureEnum.Origin))
            words.Add(GlobalStrings.SegmentSimilarFeatureEnum_Origin);
        if (value.HasFlag(SegmentSimilarFeatureEnum.Destination))
            words.Add(GlobalStrings.SegmentSimilarFeatureEnum_Destination);
        if (value.HasFlag(SegmentSimilarFeatureEnum.FlightNumber))
            words.Add(GlobalStrings.SegmentSimilarFeatureEnum_FlightNumber);
        if (value.HasFlag(SegmentSimilarFeatureEnum.BookingClass))
            words.Add(GlobalStrings.SegmentSimilarFeatureEnum_BookingClass);
        if (value.HasFlag(SegmentSimilarFeatureEnum.Date))
            words.Add(GlobalStrings.SegmentSimilarFeatureEnum_Date);
        if (value.HasFlag(SegmentSimilarFeatureEnum.Time))
            words.Add(GlobalStrings.SegmentSimilarFeatureEnum_Time);
        if (value.HasFlag(SegmentSimilarFeatureEnum.Status))
            words.Add(GlobalStrings.SegmentSimilarFeatureEnum_Status);
        if (value.HasFlag(SegmentSimilarFeatureEnum.MarketingCarrier))
            words.Add(GlobalStrings.SegmentSimilarFeatureEnum_MarketingCarrier);
        // When no flag matched, the result is an empty string rather than null.
        return words.Count > 0 ? string.Join(", ", words) : string.Empty;
    }
}
