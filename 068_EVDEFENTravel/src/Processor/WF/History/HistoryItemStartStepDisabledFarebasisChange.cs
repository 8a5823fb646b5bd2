/*
 * Records and renders a warning that a start step did not store a new pricing because the "Disable
 * fare basis change" setting forbids it. RecordAsync saves the step id, the GDS type, the
 * evaluations just priced and the PQs stored last. ShowDetails later pairs each evaluation with a
 * stored PQ and lists, segment by segment, the fare bases that would have changed.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemStartStepDisabledFarebasisChange : HistoryItemStepBase
    {
        public class Data : DataBase
        {
            [JsonProperty]
            public GdsEnum Gds { get; set; }
            [JsonProperty]
            public GdsEvaluation[] Evaluations { get; set; }
            [JsonProperty]
            public GdsFixedPQ[] StoredLastPQs { get; set; }

        }

        private const int Id = 1301 + 1709; // HistoryItemStartStepDisabledFarebasisChange 
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;
        public HistoryItemStartStepDisabledFarebasisChange() : base(Id, ItemClass) { }

        public static Task RecordAsync(DataContext context, GdsSession gdsSession, GdsStartStep step, GdsEvaluation[] evaluations,
            GdsFixedPQ[] storedLastPQs,
            CancellationToken ct)
        {
            // The evaluations and stored PQs are kept as passed, because ShowDetails needs both
            // sides to compare fare bases later.
            var data = new Data()
            {
                StepId = step.Id,
                Gds = gdsSession.GDSType,
                Evaluations = evaluations,
                StoredLastPQs = storedLastPQs
            };
            return FastRecordAsync(context, Id, ItemClass, gdsSession, data, ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            if (data == null)
            {
                // This fallback title is used when the event data cannot be read.
                return "Store of new pricing is forbidden due \"Disable fare basis change\" setting.";
            }
            return $"Creation of new {EVDEFEN.Travel.DataFabric.Gds.GdsSession.PqName(data.Gds)} is forbidden due \"Disable fare basis change\" setting.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            if (data?.Evaluations == null)
            {
                return null;
            }
            StringBuilder sb = new StringBuilder();
            // The header line is always written first, even when no fare basis line follows.
            sb.AppendLine($"May need to store a new {EVDEFEN.Travel.DataFabric.Gds.GdsSession.PqName(data.Gds)}.");
            foreach (GdsEvaluation evaluation in data.Evaluations)
            {
                // A stored PQ matches an evaluation when their segment descriptor lists produce
                // the same string hash and they share at least one passenger index. The first such
                // PQ is used.
                GdsFixedPQ pq = data.StoredLastPQs.FirstOrDefault(x =>
                    x.FlightSegmentValuedDescriptors.GetStringHash() == evaluation.FlightSegmentValuedDescriptors.GetStringHash() &&
                    x.PaxIndexes.Intersect(evaluation.PaxIndexes).Any());
                if (pq == null)
                {
                    sb.AppendLine($"Cannot find {EVDEFEN.Travel.DataFabric.Gds.GdsSession.PqName(data.Gds)} for {evaluation.Display(GdsPQ.DisplayFlags.Brief, 0, " ")}");
                }
                else
                {
                    // Each segment of the matched PQ is paired with the evaluation descriptor that
                    // Equals it, so fare bases are compared per segment.
                    foreach (var pqFlightSegmentValuedDescriptor in pq.FlightSegmentValuedDescriptors)
                    {
                        var pricingFlightSegmentValuedDescriptor =
                            evaluation.FlightSegmentValuedDescriptors.First(x => x.Equals(pqFlightSegmentValuedDescriptor));

                        // A line is written only when both fare bases are non-blank and differ. A
                        // stored A1 priced as B2 ends the line with "A1 -> B2", while a blank
                        // value on either side writes nothing.
                        if (pricingFlightSegmentValuedDescriptor.FareBasis != pqFlightSegmentValuedDescriptor.FareBasis &&
                            !String.IsNullOrWhiteSpace(pricingFlightSegmentValuedDescriptor.FareBasis) &&
                            !String.IsNullOrWhiteSpace(pqFlightSegmentValuedDescriptor.FareBasis))
                        {
                            sb.AppendLine(
                                $"Farebasis change: {pricingFlightSegmentValuedDescriptor.ToString()} {evaluation.PaxType}*{evaluation.PaxCount} {pqFlightSegmentValuedDescriptor.FareBasis} " +
                                $"-> {pricingFlightSegmentValuedDescriptor.FareBasis}");
                        }
                    }
                }
            }

            return sb.ToString();
        }
    }
}
