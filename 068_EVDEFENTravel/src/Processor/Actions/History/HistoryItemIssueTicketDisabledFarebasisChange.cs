/*
 * Records an Error event when creating a new price quote is blocked by the "Disable fare basis
 * change" setting. It keeps the GDS type, the new evaluations and the last stored quotes.
 * ShowDetails pairs each evaluation with a stored quote and lists every segment whose fare basis
 * would change. It reports evaluations that have no matching stored quote.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class HistoryItemIssueTicketDisabledFarebasisChange : HistoryItemBase
{
	const int Id = 5078;
	const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;
	public HistoryItemIssueTicketDisabledFarebasisChange() : base(Id, ItemClass, SpecialIndicatorEnum.None) { }

	public class Data
	{
		public GdsEnum Gds { get; set; }
		public GdsEvaluation[] Evaluations { get; set; }
		public GdsStoredPqBase[] StoredLastPQs { get; set; }
	}

	public static async Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, GdsEvaluation[] evaluations, GdsStoredPqBase[] storedLastPQs, CancellationToken ct = default)
	{
		var data = new Data
		{
			Gds = gdsSession.GDSType,
            Evaluations = evaluations,
            StoredLastPQs = storedLastPQs,
        };
		// Uses ItemClass, so the event is always recorded as Error.
		return await RecordAsync(context, Id, ItemClass, gdsSession, data, ct).ConfigureAwait(false);
	}

	protected override string OnGetShortError(DataContext context, HistoryEvent historyEvent)
	{
		return "Farebasis change when issue";
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		if (data == null) return "Store of new pricing is forbidden due \"Disable fare basis change\" setting.";
		return $"Creation of new {GdsSession.PqName(data.Gds)} is forbidden due \"Disable fare basis change\" setting.";
	}

	public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		if (data?.Evaluations == null) return null;
		var b = new System.Text.StringBuilder();
		b.AppendLine($"Need to store a new {GdsSession.PqName(data.Gds)}.");
        foreach (var evaluation in data.Evaluations)
        {
            // A stored quote matches when its segment descriptors have the same string hash and it
            // shares at least one passenger index. For example, evaluation pax [0,1] and quote pax
            // [1] with equal segments match.
            var pq = data.StoredLastPQs.FirstOrDefault(x => x.FlightSegmentValuedDescriptors.GetStringHash() == evaluation.FlightSegmentValuedDescriptors.GetStringHash()
				&& x.PaxIndexes.Intersect(evaluation.PaxIndexes).Any());

			// When no quote matches, the evaluation is reported in brief form and the loop moves
			// on.
			if (pq is null)
			{
				b.AppendLine($"Cannot find {GdsSession.PqName(data.Gds)} for {evaluation.Display(GdsPQ.DisplayFlags.Brief, 0, " ")}");
				continue;
            }

            foreach (var pqFlightSegmentValuedDescriptor in pq.FlightSegmentValuedDescriptors)
			{
				// Each descriptor of the matched quote is expected to have an Equals counterpart
				// in the evaluation, which First requires.
				var actualDescriptor = evaluation.FlightSegmentValuedDescriptors.First(x => x.Equals(pqFlightSegmentValuedDescriptor));
				// Lines are reported only when both fare bases are non-blank and differ. For
				// example, stored YOW and new BOW print "YOW -> BOW", while a blank on either side
				// is skipped.
				if (actualDescriptor.FareBasis != pqFlightSegmentValuedDescriptor.FareBasis
					&& !string.IsNullOrWhiteSpace(actualDescriptor.FareBasis)
					&& !string.IsNullOrWhiteSpace(pqFlightSegmentValuedDescriptor.FareBasis))
				{
					b.AppendLine($"Farebasis change: {actualDescriptor.ToString(false)} {evaluation.PaxType}*{evaluation.PaxCount} {pqFlightSegmentValuedDescriptor.FareBasis} -> {actualDescriptor.FareBasis}");
				}
			}
		}

		return b.ToString();
	}
}
