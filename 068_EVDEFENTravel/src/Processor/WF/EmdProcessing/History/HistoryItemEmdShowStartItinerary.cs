/*
 * Records a snapshot of a booking's PNR and segments at an EMD processing step, and renders it as
 * text or HTML. RecordAsync copies the segments into an array at record time, so the entry keeps
 * that moment's itinerary. Both detail views sort the segments by SegmentNumber before printing,
 * whatever order they were stored in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using JetBrains.Annotations;
using BrivoLio;
using BrivoLio.History;
using BelbeRix.Html;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.Processor.WF.EmdProcessing.History
{
    /// <summary>
    /// Logs the booking locator and its segments when EMD processing starts; the EMD counterpart of
    /// HistoryItemTktShowStartItinerary.
    /// </summary>
    public class HistoryItemEmdShowStartItinerary : HistoryItemStepBase
    {
        private const int Id = 8104;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemEmdShowStartItinerary()
          : base(Id, ItemClass)
        {
        }

        /// <summary>
        /// Hides the base Data type, so GetData&lt;Data&gt; in this class reads this shape, which
        /// includes the step id.
        /// </summary>
        public new class Data : DataBase
        {
            public string? Pnr { get; set; }
            public GdsSegment[]? Segments { get; set; }
        }

        /// <summary>
        /// Builds the payload synchronously and returns FastRecordAsync's task directly, without
        /// awaiting it here.
        /// </summary>
        public static Task RecordAsync([NotNull] DataContext context, [NotNull] GdsSession gdsSession, [NotNull] Step step, [NotNull] GdsBooking book, CancellationToken ct)
        {
            Data data = new Data()
            {
                StepId = step.Id,
                Pnr = book.PNR,
                Segments = book.GetSegments(context).ToArray()
            };
            return FastRecordAsync(context, Id, ItemClass, gdsSession, data, ct);
        }

        /// <summary>
        /// With no payload, the title ends right after "reservation " because the PNR becomes null.
        /// </summary>
        public override string? ShowTitle(DataContext context, HistoryEvent historyEvent) => "Current state of reservation " + GetData<Data>(historyEvent)?.Pnr;

        public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            // A null segment array gives no details. An empty array still gives the heading with
            // nothing under it.
            if (data?.Segments is null)
                return null;
            // The heading ends with "\n" while the segments are separated by "\r\n".
            return "Current itinerary:\n" + string.Join("\r\n", data.Segments.OrderBy(x => x.SegmentNumber).Select(seg => seg.ToHumanString(false)));
        }

        public override string? ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            // Only a missing payload returns null. A payload without segments returns an empty
            // string, which differs from ShowDetails.
            if (data is null)
                return null;
            StringBuilder sb = new StringBuilder();
            if (data.Segments is { Length: > 0 })
            {
                sb.DivStart().Append("Current itinerary:").DivEnd();
                foreach (GdsSegment seg in data.Segments.OrderBy(x => x.SegmentNumber))
                    sb.DivIndentStart().Append(seg.ToHumanString(true)).DivEnd();
            }
            return sb.ToString();
        }
    }
}
