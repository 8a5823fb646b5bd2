/*
 * Records a titled set of flight segments taken from a historical snapshot and shows them in the
 * history log. It derives from HistoryItemBase directly, so its Data carries no condition id, and
 * both record methods store it without a GDS session. ShowTitle quotes the stored title and
 * ShowDetails prints one ToHumanString line per segment.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Processor.History;

using CN = System.Runtime.CompilerServices.CallerMemberNameAttribute;
using CA = System.Runtime.CompilerServices.CallerArgumentExpressionAttribute;
using System.Linq;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
    public class HistoryItemUseSnapshotSegments : HistoryItemBase
    {
        private const int Id    = 0x1baf;       // 7087
        private const WorkHistoryItemClassEnum ItemClass    = WorkHistoryItemClassEnum.Info;


        public HistoryItemUseSnapshotSegments() : base(Id, ItemClass) { }

        public static void Record(DataContext context, string title, SnapshotFlightSegment[] segments)
        {
            // Title is declared required, so the compiler demands it in this initializer; Segments
            // may be left null.
            Data            data    = new Data
            {
                Title               = title,
                Segments            = segments
            };
            HistoryItemBase.FastRecord(context, Id, ItemClass, null, data);
        }

        public static async Task RecordAsync(DataContext context, string title, SnapshotFlightSegment[] segments, CancellationToken ct)
        {
            Data            data    = new Data
            {
                Title               = title,
                Segments            = segments
            };
            await HistoryItemBase.FastRecordAsync(context, Id, ItemClass, null, data, ct);
        }


        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            Data            data    = GetData<Data>(historyEvent);

            // If no data can be read the quotes come out empty, because concatenating a null
            // string adds nothing.
            return "Segments data from historical snapshot for \"" + data?.Title + "\".";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data            data    = GetData<Data>(historyEvent);

            // Segments are joined with bare newlines; a null or empty array yields no details at
            // all.
            return data?.Segments?.Length > 0 ? string.Join("\n", data.Segments.Select(x => x.ToHumanString())) : null;
        }

        // ======================================================================
        // Data package
        // ======================================================================

        public class Data
        {
            public required string                          Title           { get; set; }
            public SnapshotFlightSegment[]                  Segments        { get; set; }
        }
    }
}
