/*
 * Condition in the PNR properties group that accepts a GDS booking when it is marked as an NDC
 * reservation; it has no settings to configure.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Conditions;

[ConditionGroup(Group = "PnrProperties", Order = 10)]
public class BookingUseNdcCondition : GdsBookingCondition
{
	public BookingUseNdcCondition() : base("PNR_Props") {}

	public override bool HasProperties => false;

	protected override Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, GdsSession a, DataContext context, System.Collections.Generic.List<ConditionRestriction> restrictions, CancellationToken ct)
	{
		// Either the UseNdc flag or a non-blank NdcMarker is enough; a marker made only of
		// whitespace counts as absent.
		return Task.FromResult(TrueFalse(book.UseNdc || !string.IsNullOrWhiteSpace(book.NdcMarker)));
	}

	public override string DisplayName => $"NDC reservation";
}
