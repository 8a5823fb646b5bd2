/*
 * Records an Info entry (identifier 5125) when schedule changes are accepted, storing the segments
 * as a FlightSegmentVisualizer built from the given array. Rendering handles two payload shapes:
 * one with the obsolete raw FlightSegments array and one with the FS visualizer. ShowDetails and
 * ShowHtmlDetails check the raw array first. They then print FS as text or HTML, or add a "No
 * segments." line when FS is null.
 */
using System.Threading;
using System.Threading.Tasks;
using System;
using System.Linq;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Actions.History
{
	public class HistoryItemAcceptScheduleChangesOk: HistoryItemBase
    {
        private const int Id = 5125;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemAcceptScheduleChangesOk() : base(Id, ItemClass) { }

        public static void Record(DataContext context, GdsSession gdsSession, GdsFlightSegment[] flightSegments)
        {
            // Only FS is filled here; the obsolete array stays null, so the renderers take the
            // visualizer path for these entries.
            FastRecord(context, Id, ItemClass, gdsSession, new Data { FS = FlightSegmentVisualizer.Create(flightSegments)});
        }

        public static Task RecordAsync(DataContext context, GdsSession gdsSession, GdsFlightSegment[] flightSegments, CancellationToken ct = default)
        {
            return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data { FS = FlightSegmentVisualizer.Create(flightSegments)}, ct: ct);
        }

        public class Data
        {
            /// <summary>
            /// Read only when a stored payload contains it; the record methods here never set it.
            /// </summary>
            [Obsolete]
            public GdsFlightSegment[] FlightSegments { get; set; }
            public FlightSegmentVisualizer FS { get; set; }
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Schedule changes accepted.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            if (data == null) return null;
            // A raw array takes priority over FS and is printed with each segment's ToString,
            // separated by CRLF.
            if (data.FlightSegments != null) return "Current segments:\n" + string.Join("\r\n", data.FlightSegments.Select(x => x.ToString()));

            var sb = new StringBuilder("Reservation flights segments:\n");
            if (data.FS != null)
            {
                // The same Print call in ShowHtmlDetails passes true instead of false; both use 1
                // as the second argument.
                data.FS.Print(sb, 1, false);
            }
            else
            {
                sb.AppendLine("No segments.");
            }

            return sb.ToString();
        }

        public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            if (data == null) return null;

            // For payloads carrying the raw array, HTML rendering defers entirely to the base
            // implementation.
            if (data.FlightSegments != null) return base.ShowHtmlDetails(context, historyEvent);

            var sb = new StringBuilder();
            // The header and the empty-case line go through HistoryHtmlStringBuilderHelper,
            // mirroring the structure of the plain-text version.
            HistoryHtmlStringBuilderHelper.Paragraph(sb, "Reservation flights segments:");
            if (data.FS != null)
            {
                data.FS.Print(sb, 1, true);
            }
            else
            {
                HistoryHtmlStringBuilderHelper.Line(sb, "No segments.");
            }

            return sb.ToString();
        }
    }
}
