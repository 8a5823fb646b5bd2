/*
 * Holds two template variables that list the carriers operating the given segments for someone
 * else, one by name and one by code. Both gather the operated-by carriers of every segment and
 * drop any whose code matches a marketing carrier of those segments. Results are joined with ", ".
 */
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;
using System.Linq;

namespace EVDEFEN.Travel.TextTemplates.Segments;

public class SegmentOperatingCarrierField() : SegmentVariableBase<GdsFlightSegment>("SegmentOperatingCarriers", "Operating Carrier(s)", true, null)
{
    public override SegmentTypeEnum[] SegmentTypes => new[] { SegmentTypeEnum.Flight, SegmentTypeEnum.Bus, SegmentTypeEnum.Rail };

    public override VariableScope Scope { get; } = VariableScope.Passenger;

    public override string Example { get; } = @"Air France";

    public override Task<object?> OnGetValueForSegmentsAsync(DataContext context, GdsBooking book, GdsFlightSegment[]? segments, object[]? data,
        OutputTypeEnum outType, CancellationToken ct)
    {
        if (segments?.Any() != true) return Task.FromResult<object?>(null);

        // Marketing codes are pooled across all the segments, so a carrier that markets any one of
        // them is never listed. For example, with segments marketed by AF and KL, where the AF
        // segment is operated by KL, the result is empty.
        var marketingCarriers = segments.Select(x => x.MarketingCarrierCode).Distinct().ToArray();
        // Duplicates are not removed, so two segments operated by the same carrier list its name
        // twice. When nothing remains, the result is an empty string, not null.
        return Task.FromResult((object?)string.Join(", ", segments
            .SelectMany(x => x.GetOperatedByCarriers(context))
            ?.Where(x => marketingCarriers.All(y => y != x.Code))
            ?.Select(x => x.Name)?.ToArray() ?? Array.Empty<string>()));
    }
}

/// <summary>
/// Uses the same filtering as SegmentOperatingCarrierField but outputs carrier codes instead of
/// names.
/// </summary>
public class SegmentOperatingCarrierCodeField() : SegmentVariableBase<GdsFlightSegment>("SegmentOperatingCarrierCodes", "Operating Carrier code(s)", true, null)
{
    public override SegmentTypeEnum[] SegmentTypes => new[] { SegmentTypeEnum.Flight, SegmentTypeEnum.Bus, SegmentTypeEnum.Rail };

    public override VariableScope Scope { get; } = VariableScope.Passenger;

    public override string Example { get; } = @"AF";

    public override Task<object?> OnGetValueForSegmentsAsync(DataContext context, GdsBooking book, GdsFlightSegment[]? segments, object[]? data,
        OutputTypeEnum outType, CancellationToken ct)
    {
        if (segments?.Any() != true) return Task.FromResult<object?>(null);

        var marketingCarriers = segments.Select(x => x.MarketingCarrierCode).Distinct().ToArray();
        return Task.FromResult((object?)string.Join(", ", segments
            .SelectMany(x => x.GetOperatedByCarriers(context))
            ?.Where(x => marketingCarriers.All(y => y != x.Code))
            ?.Select(c => c.Code)?.ToArray() ?? Array.Empty<string>()));
    }
}
