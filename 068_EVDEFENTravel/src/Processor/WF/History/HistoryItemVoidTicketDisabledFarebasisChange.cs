/*
 * Records an Error history event, id 5212, when a void needs a new stored pricing but the "Disable
 * fare basis change" setting forbids it. It saves the GDS type, the new evaluations and the last
 * stored pricings. ShowDetails matches each evaluation to a stored pricing and lists the fare
 * basis changes between them, and OnGetShortError gives a brief error label.
 */
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History;

public class HistoryItemVoidTicketDisabledFarebasisChange: HistoryItemBase
{
    private const int Id = 5212;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

    public class Data
    {
        public GdsEnum Gds { get; set; }
        public GdsEvaluation[] Evaluations { get; set; }
        public GdsStoredPqBase[] StoredLastPQs { get; set; }
    }

    public HistoryItemVoidTicketDisabledFarebasisChange() : base(Id, ItemClass)
    {
    }

    public static Task RecordAsync(DataContext context, GdsSession gdsSession, GdsEvaluation[] evaluations, GdsStoredPqBase[] storedLastPQs, CancellationToken ct)
    {
        var data = new Data {
            Gds = gdsSession.GDSType,
            Evaluations = evaluations,
            StoredLastPQs = storedLastPQs
        };

        return FastRecordAsync(context, Id, ItemClass, gdsSession, data, ct);
    }

    protected override string OnGetShortError(DataContext context, HistoryEvent historyEvent) {
        return $"Farebasis change when void";
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null)
            return "Store of new pricing is forbidden due \"Disable fare basis change\" setting.";


        // The GDS type saved in the payload picks the wording through GdsSession.PqName.
        return $"Creation of new {GdsSession.PqName(data.Gds)} is forbidden due \"Disable fare basis change\" setting.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // With no evaluations there is nothing to compare, so no details are shown.
        if (data?.Evaluations == null)
            return null;

        var builder = new StringBuilder();
        builder.AppendLine($"Need to store a new {GdsSession.PqName(data.Gds)}.");
        foreach (var evaluation in data.Evaluations)
        {
            // A stored pricing matches an evaluation when their segment lists have the same string
            // hash and they share at least one passenger index. The first such pricing is used.
            var pq = data.StoredLastPQs.FirstOrDefault(x => x.FlightSegmentValuedDescriptors.GetStringHash() == evaluation.FlightSegmentValuedDescriptors.GetStringHash() && x.PaxIndexes.Intersect(evaluation.PaxIndexes).Any());

            // An evaluation with no matching pricing gets a not-found line and is skipped.
            if (pq == null)
            {
                builder.AppendLine($"Cannot find {GdsSession.PqName(data.Gds)} for {evaluation.Display(GdsPQ.DisplayFlags.Brief)}");
                continue;
            }

            foreach (var pqFlightSegmentValuedDescriptor in pq.FlightSegmentValuedDescriptors)
            {
                // Each stored segment is paired with the evaluation segment that Equals it. First
                // throws if no such segment exists.
                var evaluationFlightSegmentValuedDescriptor = evaluation.FlightSegmentValuedDescriptors.First(x => x.Equals(pqFlightSegmentValuedDescriptor));
                if (evaluationFlightSegmentValuedDescriptor.FareBasis != pqFlightSegmentValuedDescriptor.FareBasis)
                {
                    // A difference where either side has a blank fare basis is not reported. Real
                    // changes print as stored -> evaluated, with the passenger type and count.
                    if (string.IsNullOrWhiteSpace(evaluationFlightSegmentValuedDescriptor.FareBasis) == false 
                        && string.IsNullOrWhiteSpace(pqFlightSegmentValuedDescriptor.FareBasis) == false)
                    {
                        builder.AppendLine($"Farebasis change: {evaluationFlightSegmentValuedDescriptor.ToString()} {evaluation.PaxType}*{evaluation.PaxCount} {pqFlightSegmentValuedDescriptor.FareBasis} -> {evaluationFlightSegmentValuedDescriptor.FareBasis}");
                    }
                }
            }

        }

        return builder.ToString();
    }
}
