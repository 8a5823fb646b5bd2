/*
 * Records a Warning history entry, Id 3010, when the "Disable fare basis change" setting blocks
 * storing a new price quote. It keeps the new evaluations and the last stored quotes unchanged.
 * The details pair each evaluation with a stored quote and list each segment whose fare basis
 * differs.
 */
using System.Linq;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History.Doc;

namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemStartStepDisabledFarebasisChange : HistoryItemStepBase
    {
        private const int Id = 3010;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

        public class Data : DataBase
        {
            public GdsEnum Gds { get; set; }
            public GdsEvaluation[] Evaluations { get; set; }
            public GdsFixedPQ[] StoredLastPQs { get; set; }
        }

        public HistoryItemStartStepDisabledFarebasisChange()
            : base(Id, ItemClass)
        {
        }

        public static void Record(DataContext context, GdsSession gdsSession, GdsStartStep step,
                                  GdsEvaluation[] evaluations, GdsFixedPQ[] storedLastPQs)
        {
            Data data = new Data
                        {
                            StepId = step.Id,
                            Gds = gdsSession.GDSType,
                            Evaluations = evaluations,
                            StoredLastPQs = storedLastPQs
                        };
            FastRecord(context, Id, ItemClass, gdsSession, data);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            // Without data, a generic title is shown that does not name the GDS-specific quote
            // type.
            return data == null
                       ? "Store of new pricing is forbidden due \"Disable fare basis change\" setting."
                       : $"Creation of new {GdsSession.PqName(data.Gds)} is forbidden due \"Disable fare basis change\" setting.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            // Details exist only when Evaluations is present.
            if (data?.Evaluations == null)
                return null;

            StringBuilder sb = new StringBuilder();
            sb.AppendLine($"May need to store a new {GdsSession.PqName(data.Gds)}.");
            foreach (GdsEvaluation evaluation in data.Evaluations)
            {
                // A stored quote matches when its segment descriptors hash to the same string as
                // the evaluation's and it shares at least one passenger index; the first match
                // wins. Example: evaluation passengers {0,1} and a stored quote with {1} on the
                // same segments match.
                GdsFixedPQ pq = data.StoredLastPQs.FirstOrDefault(x => x.FlightSegmentValuedDescriptors.GetStringHash() == evaluation.FlightSegmentValuedDescriptors.GetStringHash() &&
                                                                       x.PaxIndexes.Intersect(evaluation.PaxIndexes)
                                                                        .Any());
                // An evaluation with no matching quote gets a "Cannot find" line and is skipped.
                if (pq == null)
                {
                    sb.AppendLine(
                        $"Cannot find {GdsSession.PqName(data.Gds)} for {evaluation.Display(GdsPQ.DisplayFlags.Brief)}");
                    continue;
                }

                foreach (FlightSegmentValuedDescriptor pqFlightSegmentValuedDescriptor in pq
                    .FlightSegmentValuedDescriptors)
                {
                    // Each stored segment is paired with the evaluation segment that Equals it, so
                    // fare bases are compared segment by segment.
                    FlightSegmentValuedDescriptor segment = evaluation.FlightSegmentValuedDescriptors
                                                                      .First(x => x.Equals(
                                                                                 pqFlightSegmentValuedDescriptor));
                    // A change is reported only when both fare bases are non-blank and differ by
                    // ordinal comparison; a blank on either side is not a change. Example: stored
                    // "AB1" and evaluated "CD2" print "AB1 -> CD2".
                    if (segment.FareBasis != pqFlightSegmentValuedDescriptor.FareBasis &&
                        !string.IsNullOrWhiteSpace(segment.FareBasis) &&
                        !string.IsNullOrWhiteSpace(pqFlightSegmentValuedDescriptor.FareBasis))
                    {
                        sb.AppendLine(
                            $"Farebasis change: {segment.ToString(false, false, GdsEnum.LimitedGds, false, false, null, false, null)} {evaluation.PaxType.ToString()}*{evaluation.PaxCount} {pqFlightSegmentValuedDescriptor.FareBasis} -> {segment.FareBasis}");
                    }
                }
            }

            return sb.ToString();
        }
    }
}
