/*
 * Records and renders a history event for PQs created by a daily refresh in a start step.
 * RecordAsync turns each fixed PQ into a fares-only visualizer and stores the visualizers with the
 * step id and the session's GDS type. The Show methods read that data back from the event to build
 * the title, the plain-text details and the HTML details. Events that carry only the older Pqs
 * array still render through a fallback path. CleanupPersonalDataAsync scrubs passenger data
 * inside the stored visualizers and saves the event only when something changed.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.Json.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Serilog;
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
    public class HistoryItemStartStepDailyPq : HistoryItemStepBase
    {
        /// <summary>
        /// Passed both to the base constructor and to FastRecord, so the events written here and
        /// the renderer that reads them share one identifier.
        /// </summary>
        private const int Id = 1301 + 1715; // HistoryItemStartStepDailyPq
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public class Data : DataBase
        {
            [JsonProperty] public GdsEnum Gds { get; set; }
            /// <summary>
            /// RecordAsync never fills this array. ShowDetails reads it only when NewPqs is null,
            /// so events that hold just this array can still be deserialized and shown.
            /// </summary>
            [Obsolete("Use NewPqs instead")] [JsonProperty] public GdsFixedPQ[] Pqs { get; set; }
            [JsonProperty] public Travel.Processor.Actions.History.PqVisualizer[] NewPqs { get; set; }
        }

        public HistoryItemStartStepDailyPq() : base(Id, ItemClass) { }

        public static async Task RecordAsync(DataContext context, GdsSession gdsSession, GdsStartStep step, GdsBooking book, GdsFixedPQ[] pqs, CancellationToken ct)
        {
            List<Travel.Processor.Actions.History.PqVisualizer> visualizers = new List<Travel.Processor.Actions.History.PqVisualizer>();
            // A null pqs leaves the list empty, so NewPqs is stored as an empty, non-null array.
            // The Show methods then take the visualizer path and return an empty string instead of
            // the legacy fallback.
            if (pqs != null)
            {
                // PQs are converted one awaited call at a time, so NewPqs keeps the order of pqs.
                foreach (GdsFixedPQ pq in pqs)
                {
                    visualizers.Add(await Travel.Processor.Actions.History.PqVisualizer.CreateAsync(context, book, pq, ct, onlyFares: true).ConfigureAwait(false));
                }
            }
            FastRecord(context, Id, ItemClass, gdsSession, new Data()
            {
                StepId = step.Id,
                Gds = gdsSession.GDSType,
                NewPqs = visualizers.ToArray()
            });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            // If the event data cannot be read, GdsEnum.Null is passed so that a title is still
            // produced.
            return $"New {EVDEFEN.Travel.DataFabric.Gds.GdsSession.PqName(data?.Gds ?? GdsEnum.Null)} created due to daily refresh.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            if (data == null)
            {
                return null;
            }
            if (data.NewPqs == null)
            {
                // This is the legacy path: the raw PQs are shown with all display flags, or null
                // is returned when neither array is present.
                return data.Pqs == null ? null : GdsPqHelper.Display(data.Pqs, GdsPQ.DisplayFlags.All);
            }
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < data.NewPqs.Length; i++)
            {
                // A line of 70 dashes separates entries and none comes before the first, so three
                // PQs get two separators.
                if (i > 0)
                {
                    sb.AppendLine().Append('-', 70).AppendLine();
                }
                Actions.History.PqVisualizer pqVisualizer = data.NewPqs[i];
                pqVisualizer.Print(data.Gds, GdsPQ.DisplayFlags.All, sb);
            }
            return sb.ToString();
        }

        public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            if (data == null)
            {
                return null;
            }
            if (data.NewPqs == null)
            {
                // Events without NewPqs have no HTML rendering here and fall back to the base
                // implementation.
                return base.ShowHtmlDetails(context, historyEvent);
            }
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < data.NewPqs.Length; i++)
            {
                if (i > 0)
                {
                    HistoryHtmlStringBuilderHelper.ParagraphEnd(HistoryHtmlStringBuilderHelper.ParagraphStart(sb).Append('-', 70));
                }
                Actions.History.PqVisualizer pqVisualizer = data.NewPqs[i];
                pqVisualizer.Print(data.Gds, GdsPQ.DisplayFlags.All, sb, 0, true);
            }
            return sb.ToString();
        }

        public override async Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
        {
            object obj = historyEvent.Data;
            // The in-memory Data object is read directly. If it is not this Data type, nothing is
            // scrubbed and false is returned.
            if (!(obj is Data data))
            {
                return false;
            }
            bool needsUpdate = false;
            if (data.NewPqs != null)
            {
                foreach (Travel.Processor.Actions.History.PqVisualizer visualizer in data.NewPqs)
                {
                    var result = await visualizer.CleanupPersonalDataAsync(context, destroyed, ct).ConfigureAwait(false);
                    // OR-ing keeps needsUpdate true once any visualizer reports a change, while
                    // cleanup still runs on every visualizer.
                    needsUpdate |= result;
                }
            }
            if (needsUpdate)
            {
                // Only NewPqs entries are scrubbed. The save's own result becomes the method's
                // result, and false is returned when nothing changed.
                return await historyEvent.SaveAsync(context, false, ct).ConfigureAwait(false);
            }
            return false;
        }
    }
}
