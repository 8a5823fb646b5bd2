/*
 * Lists the decoded meal descriptions of the given segments in departure order. Lines are joined
 * by "<br />" for HTML output and by a newline otherwise.
 */
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using BelbeRix;
using System.Linq;

namespace EVDEFEN.Travel.TextTemplates.Segments;

public class SegmentMealsField() : SegmentVariableBase<GdsFlightSegment>("SegmentMeals", "Meals", true, null)
{
    public override SegmentTypeEnum[] SegmentTypes => new[] { SegmentTypeEnum.Flight, SegmentTypeEnum.Bus, SegmentTypeEnum.Rail };

    public override VariableScope Scope { get; } = VariableScope.Passenger;

    public override string Example { get; } = @"";

    public override Task<object?> OnGetValueForSegmentsAsync(DataContext context, GdsBooking book, GdsFlightSegment[]? segments, object[]? data,
        OutputTypeEnum outType, CancellationToken ct)
    {
        var seg = segments?.OrderBy(x => x.GetDepartureDateTimeUtc(context)).ToArray();
        // Null or empty segments give a null value rather than an empty string.
        if (seg?.Any() != true) return Task.FromResult<object?>(null);

        // Codes that GdsMealCode.Decode cannot map, or whose localized description is blank, are
        // dropped. Repeats are kept: two segments each carrying the same meal code give two
        // identical lines.
        return Task.FromResult((object?)string.Join(outType == OutputTypeEnum.Html ? "<br />" : "\n", seg.SelectMany(x => x.MealCodes).Select(mc => GdsMealCode.Decode(mc)?.description?.Localize()).Where(x => !string.IsNullOrWhiteSpace(x))));
    }
}
