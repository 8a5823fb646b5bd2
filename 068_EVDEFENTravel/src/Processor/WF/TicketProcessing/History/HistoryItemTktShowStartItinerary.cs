/*
 * Records the booking's PNR and a copy of its segments when a ticketing step starts, and shows
 * them as the current itinerary. Both the plain text and the HTML list the segments ordered by
 * SegmentNumber, whatever order they were stored in.
 */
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

namespace EVDEFEN.Travel.Processor.WF.TicketProcessing.History
{
    public class HistoryItemTktShowStartItinerary : HistoryItemStepBase
    {
        private const int Id = 8005;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemTktShowStartItinerary()
          : base(Id, WorkHistoryItemClassEnum.Info)
        {
        }

        public new class Data : DataBase
        {
            public string? Pnr { get; set; }

            public GdsSegment[]? Segments { get; set; }
        }

        public static Task RecordAsync([NotNull] DataContext context, [NotNull] GdsSession gdsSession, [NotNull] Step step, [NotNull] GdsBooking book, CancellationToken ct)
        {
            Data historyItemData = new Data()
            {
                StepId = step.Id,
                Pnr = book.PNR,
                Segments = book.GetSegments(context).ToArray()
            };

            return FastRecordAsync(context, Id, WorkHistoryItemClassEnum.Info, gdsSession, historyItemData, ct);
        }

        /// <summary>
        /// With no Data, the title ends after "reservation " with no PNR.
        /// </summary>
        public override string? ShowTitle(DataContext context, HistoryEvent historyEvent) => "Current state of reservation " + GetData<Data>(historyEvent)?.Pnr;

        public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            if (data is null)
                return null;

            // The header line ends in "\n" while the segments are joined with "\r\n". Segments
            // stored as numbers 2 and 1 print as 1 then 2.
            return "Current itinerary:\n" + string.Join("\r\n", data.Segments.OrderBy(x => x.SegmentNumber).Select(seg => seg.ToHumanString(false)));
        }

        public override string? ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);

            if (data is null)
                return null;

            StringBuilder sb = new StringBuilder();

            // A null or empty segment array produces an empty string, not null, so the HTML
            // details exist but have no content.
            if (data.Segments is { Length: > 0 })
            {
                sb.DivStart().Append("Current itinerary:").DivEnd();

                // Each segment goes in its own indented div. It is rendered with
                // ToHumanString(true), while the text version passes false.
                foreach (GdsSegment seg in data.Segments.OrderBy(x => x.SegmentNumber))
                    sb.DivIndentStart().Append(seg.ToHumanString(true)).DivEnd();
            }

            return sb.ToString();
        }
    }
}
