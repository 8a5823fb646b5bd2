/*
 * Records and shows that no departure date could be found for a set of flight segments. Record and
 * RecordAsync pass no GDS session and turn each segment into text with ToHumanString(false) at
 * record time. ShowTitle returns fixed text. ShowDetails prints the segment count followed by one
 * line per stored segment.
 */
using System.Threading;
using System.Threading.Tasks;
using System.Linq;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    public class HistoryItemProblemFindDepartureDate : HistoryItemBase
    {
        private const int Id = 5365;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemProblemFindDepartureDate() : base(Id, ItemClass, SpecialIndicatorEnum.Default)
        {
        }

        public static void Record(DataContext context, GdsFlightSegment[] segs)
        {
            // A null segs array stores a null SegmentsInfo instead of throwing.
            FastRecord(context, Id, ItemClass, null, new Data {SegmentsInfo = segs?.Select(x => x.ToHumanString(false)).ToArray()});
        }

        public static Task RecordAsync(DataContext context, GdsFlightSegment[] segs, CancellationToken ct = default)
        {
            return FastRecordAsync(context, Id, ItemClass, null, new Data {SegmentsInfo = segs?.Select(x => x.ToHumanString(false)).ToArray()}, ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            return "Impossible to find departure date";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            if (data == null) return null;

            // A null SegmentsInfo is shown as count 0 with nothing after the line break. Example:
            // two segments give "Segments count - 2", then each segment on its own line.
            return "Segments count - " + (data.SegmentsInfo?.Length ?? 0) + "\n" + string.Join("\n", data.SegmentsInfo ?? System.Array.Empty<string>());
        }

        public class Data
        {
            public string[] SegmentsInfo { get; set; }
        }
    }
}
