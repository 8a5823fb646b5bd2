/*
 * Accepts a GDS booking as an NDC reservation when either its UseNdc flag is set or its NdcMarker
 * holds non-whitespace text. It has no settings, so HasProperties is false.
 */
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Conditions;

[ConditionGroup(Group = "PnrProperties", Order = 10)]
public class BookingUseNdcCondition : GdsBookingCondition
{
    public BookingUseNdcCondition() : base("PNR_Props")
    {
    }

    public override bool HasProperties { get { return false; } }

    protected override Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
    {
        // A null, empty or whitespace-only NdcMarker counts as absent, so the UseNdc flag alone
        // then decides the result.
        return Task.FromResult(TrueFalse(book.UseNdc || !string.IsNullOrWhiteSpace(book.NdcMarker)));
    }

    public override string DisplayName { get { return "NDC reservation"; } }
}
