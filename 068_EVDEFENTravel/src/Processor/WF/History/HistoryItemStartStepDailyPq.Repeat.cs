/*
 * Records a history entry, Id 3016 with class Info, listing the fixed price quotes created by a
 * daily refresh at a start step, and renders it as text and as HTML. RecordAsync converts each
 * quote into a PqVisualizer and stores them in NewPqs. The display methods prefer NewPqs; older
 * entries with only the obsolete Pqs array are shown through Display in text and through the base
 * rendering in HTML. CleanupPersonalDataAsync cleans only NewPqs and saves when any visualizer
 * changed.
 */
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemStartStepDailyPq : HistoryItemStepBase
    {
        private const int Id = 3016;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public class Data : DataBase
        {
            public GdsEnum Gds { get; set; }
#pragma warning disable 612
            [System.Obsolete("Use NewPqs instead")]
            public GdsFixedPQ[] Pqs { get; set; }
#pragma warning restore 612
            public PqVisualizer[] NewPqs { get; set; }
        }

        public HistoryItemStartStepDailyPq()
            : base(Id, ItemClass)
        {
        }

        /// <summary>
        /// A null pqs array stores an empty NewPqs array, not null, so such entries take the
        /// new-format branch and show empty details. The GDS type comes from the session, not from
        /// the booking.
        /// </summary>
        public static async Task RecordAsync(DataContext context, GdsSession gdsSession, GdsStartStep step,
                                             GdsBooking book, GdsFixedPQ[] pqs, CancellationToken ct)
        {
            List<PqVisualizer> visualizers = new List<PqVisualizer>();
            if (pqs != null)
            {
                foreach (GdsFixedPQ pq in pqs)
                {
                    visualizers.Add(await PqVisualizer.CreateAsync(context, book, pq, ct));
                }
            }
            FastRecord(context, Id, ItemClass, gdsSession,
                       new Data
                       {
                           StepId = step.Id,
                           Gds = gdsSession.GDSType,
                           NewPqs = visualizers.ToArray()
                       });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            // With no data, the quote name falls back to the one for LimitedGds.
            return $"New {GdsSession.PqName(data?.Gds ?? GdsEnum.LimitedGds)} created due to daily refresh.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            if (data == null)
                return null;

            // NewPqs being non-null selects the new format even when it is empty. A line of 70
            // dashes goes between quotes but not before the first one, so three quotes get two
            // separators.
            if (data.NewPqs != null)
            {
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < data.NewPqs.Length; i++)
                {
                    if (i > 0)
                        sb.AppendLine().Append('-', 70).AppendLine();

                    PqVisualizer v = data.NewPqs[i];
                    v.Print(data.Gds, GdsPQ.DisplayFlags.All, sb, 0);
                }

                return sb.ToString();
            }
            else
            {
#pragma warning disable 612
                // Reached only for entries without NewPqs; yields null when Pqs is also missing.
                return data.Pqs?.Display(GdsPQ.DisplayFlags.All);
#pragma warning restore 612
            }
        }

        public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            if (data == null)
                return null;

            if (data.NewPqs == null)
                return base.ShowHtmlDetails(context, historyEvent);

            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < data.NewPqs.Length; i++)
            {
                // In HTML the separator is a paragraph of 70 dashes at indent 0 with the default
                // style.
                if (i > 0)
                    sb.ParagraphStart(0, default(HistoryHtmlStyleEnum)).Append('-', 70).ParagraphEnd();

                PqVisualizer v = data.NewPqs[i];
                v.Print(data.Gds, GdsPQ.DisplayFlags.All, sb, 0, true);
            }

            return sb.ToString();
        }

        public override async Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent,
                                                                  List<DestroyedPaxData> destroyed,
                                                                  CancellationToken ct)
        {
            // Only NewPqs is cleaned; the obsolete Pqs array is not examined, and the event is
            // saved only when at least one visualizer reported a change.
            if (!(historyEvent.Data is Data data))
                return false;
            bool save = false;
            if (data.NewPqs != null)
            {
                foreach (PqVisualizer visualizer in data.NewPqs)
                    save |= await visualizer.CleanupPersonalDataAsync(context, destroyed, ct);
            }

            return save && (await historyEvent.SaveAsync(context, false, ct));
        }
    }
}
