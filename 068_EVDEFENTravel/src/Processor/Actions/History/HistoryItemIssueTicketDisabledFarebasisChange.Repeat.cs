/*
 * Records an Error when issuing would require storing new pricing but the "Disable fare basis
 * change" setting forbids it. The event keeps the GDS type, the fresh evaluations and the last
 * stored PQs. ShowDetails pairs each evaluation with a stored PQ and lists every segment whose
 * fare basis differs between the two. It also flags evaluations for which no stored PQ could be
 * found.
 */
using System.Linq;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    public class HistoryItemIssueTicketDisabledFarebasisChange : HistoryItemBase
    {
        private const int Id = 5078;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;
        public HistoryItemIssueTicketDisabledFarebasisChange() : base(Id, ItemClass)
        {
        }

        /// <summary>
        /// Unlike FastRecord, this returns the created event so the caller can refer to it.
        /// </summary>
        public static HistoryEvent Record(DataContext context, GdsSession gdsSession, GdsEvaluation[] evaluations, GdsStoredPqBase[] storedLastPQs)
        {
            var data = new Data() { Gds = gdsSession.GDSType, Evaluations = evaluations, StoredLastPQs = storedLastPQs };
            var historyEvent = HistoryItemBase.Record(context, Id, WorkHistoryItemClassEnum.Error, gdsSession, data);
            return historyEvent;
        }

        protected override string OnGetShortError(DataContext context, HistoryEvent historyEvent)
        {
            return "Farebasis change when issue";
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null) return "Store of new pricing is forbidden due \"Disable fare basis change\" setting.";
            return "Creation of new "+ GdsSession.PqName(data.Gds) + " is forbidden due \"Disable fare basis change\" setting.";
        }
        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // No evaluations means no details, whatever StoredLastPQs holds.
            if (data?.Evaluations == null) return null;

            var sb = new StringBuilder();
            sb.AppendLine($"Need to store a new {GdsSession.PqName(data.Gds)}.");

            foreach (GdsEvaluation evaluation in data.Evaluations)
            {
                // A stored PQ matches when its segment descriptors hash to the same string as the
                // evaluation's and the two share at least one passenger index; the first such PQ
                // is used.
                var lastPq = data.StoredLastPQs.FirstOrDefault(x => x.FlightSegmentValuedDescriptors.GetStringHash() == evaluation.FlightSegmentValuedDescriptors.GetStringHash() && x.PaxIndexes.Intersect(evaluation.PaxIndexes).Any());
                if(lastPq == null)
                {
                    sb.AppendLine($"Cannot find {GdsSession.PqName(data.Gds)} for {evaluation.Display(GdsPQ.DisplayFlags.Brief, 0, " ")}");
                    continue;
                }

                foreach (FlightSegmentValuedDescriptor pqFlightSegmentValuedDescriptor in lastPq.FlightSegmentValuedDescriptors)
                {
                    // Pairs each segment of the stored PQ with the equal segment of the
                    // evaluation, so the two fare bases can be compared.
                    var foundDescriptor = evaluation.FlightSegmentValuedDescriptors.First(x => x.Equals(pqFlightSegmentValuedDescriptor));
                    // Reported only when both fare bases are non-blank and different; for example
                    // "YOW" -> "" is not listed, but "YOW" -> "BOW" is.
                    if (foundDescriptor.FareBasis!= pqFlightSegmentValuedDescriptor.FareBasis && !string.IsNullOrWhiteSpace(foundDescriptor.FareBasis) && !string.IsNullOrWhiteSpace(pqFlightSegmentValuedDescriptor.FareBasis))
                    {
                        // Line shape: "Farebasis change: <segment> <pax type>*<pax count> <old> ->
                        // <new>", with the stored PQ's value first.
                        sb.AppendLine($"Farebasis change: { foundDescriptor.ToString(false, false, GdsEnum.None, false, false, null, false, null)} {evaluation.PaxType}*{evaluation.PaxCount} {pqFlightSegmentValuedDescriptor.FareBasis} -> {foundDescriptor.FareBasis}");
                    }
                }
            }

            return sb.ToString();
        }

        public class Data 
        {
            public GdsEnum Gds { get; set; }
            public GdsEvaluation[] Evaluations { get; set; }
            public GdsStoredPqBase[] StoredLastPQs { get; set; }

        }
    }
}
