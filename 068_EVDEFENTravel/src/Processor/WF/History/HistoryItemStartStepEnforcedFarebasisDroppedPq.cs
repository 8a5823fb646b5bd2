/*
 * Records and renders the PQs created when use of a specific fare basis was cancelled. RecordAsync
 * converts each fixed PQ into a fares-only visualizer and stores the visualizers with the step id
 * and the GDS type. The Show methods print those visualizers as text or HTML.
 * CleanupPersonalDataAsync scrubs them and then decides whether to save the event.
 */
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemStartStepEnforcedFarebasisDroppedPq : HistoryItemStepBase
    {
        public class Data : DataBase
        {
            [JsonProperty] public GdsEnum Gds { get; set; }
            [JsonProperty] public Travel.Processor.Actions.History.PqVisualizer[] Pqs { get; set; }
        }

        private const int Id = 1301 + 1807; // HistoryItemStartStepEnforcedFarebasisDroppedPq
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;
        public HistoryItemStartStepEnforcedFarebasisDroppedPq() : base(Id, ItemClass) { }

        public static async Task RecordAsync(DataContext context, GdsSession gdsSession, GdsStartStep step, GdsBooking book, GdsFixedPQ[] pqs,
            CancellationToken ct)
        {
            List<Travel.Processor.Actions.History.PqVisualizer> visualizers = new List<Travel.Processor.Actions.History.PqVisualizer>();

            // Visualizers are created one awaited call at a time, so Pqs keeps the order of pqs.
            foreach (GdsFixedPQ pq in pqs)
            {
                visualizers.Add(await Travel.Processor.Actions.History.PqVisualizer.CreateAsync(context, book, pq, ct, onlyFares: true).ConfigureAwait(false));
            }

            FastRecord(context, Id, ItemClass, gdsSession, new Data()
            {
                StepId = step.Id,
                Gds = gdsSession.GDSType,
                Pqs = visualizers.ToArray()
            });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            // If the event data cannot be read, GdsEnum.Null is passed so that a title is still
            // produced.
            return $"New {EVDEFEN.Travel.DataFabric.Gds.GdsSession.PqName(data?.Gds ?? GdsEnum.Null)} created in connection with the cancellation of the specific fare base usage.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            if (data?.Pqs == null)
            {
                return null;
            }
            StringBuilder sb = new StringBuilder();
            // Every PQ, including the last, is followed by a line break. The text view has no dash
            // separator, unlike the HTML view.
            foreach (Travel.Processor.Actions.History.PqVisualizer pqVisualizer in data.Pqs)
            {
                pqVisualizer.Print(data.Gds, GdsPQ.DisplayFlags.All, sb);
                sb.AppendLine();
            }
            return sb.ToString();
        }

        public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            if (data?.Pqs == null)
            {
                return null;
            }
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < data.Pqs.Length; i++)
            {
                if (i > 0)
                {
                    // In HTML, a paragraph of 70 dashes separates entries, so two PQs get one
                    // separator between them.
                    HistoryHtmlStringBuilderHelper.ParagraphEnd(HistoryHtmlStringBuilderHelper.ParagraphStart(sb).Append('-', 70));
                }
                Actions.History.PqVisualizer pqVisualizer = data.Pqs[i];
                pqVisualizer.Print(data.Gds, GdsPQ.DisplayFlags.All, sb, 0, true);
            }
            return sb.ToString();
        }

        public override async Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
        {
            object obj = historyEvent.Data;
            if (!(obj is Data data))
            {
                return false;
            }
            // Every visualizer is scrubbed; the event is saved when any of them reports a change.
            if (data.Pqs != null)
            {
                // Starting from true for an empty array means an empty Pqs still leads to a save.
                // If two visualizers both report no change, false is returned without saving.
                var changed = data.Pqs.Length == 0;
                foreach (Travel.Processor.Actions.History.PqVisualizer visualizer in data.Pqs)
                {
                    changed |= await visualizer.CleanupPersonalDataAsync(context, destroyed, ct).ConfigureAwait(false);
                }
                if (!changed)
                {
                    return false;
                }
            }
            // This is reached when Pqs is null, when it is empty, or when at least one visualizer
            // changed. The save's result is returned.
            return await historyEvent.SaveAsync(context, false, ct).ConfigureAwait(false);
        }
    }
}
