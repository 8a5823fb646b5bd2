/*
 * Records and renders an informational event that lists the flight segments collected for
 * recovery. Record turns each segment into its human-readable string at record time, and
 * ShowDetails joins those strings one per line.
 */
using System.Linq;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History
{
    /// <summary>
    /// History entry listing the segments collected for recovery, stored as display strings.
    /// </summary>
    public class HistoryItemRestoreHxSegmentsToRecovery : HistoryItemBase
    {
        private const int Id = 3164;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemRestoreHxSegmentsToRecovery() : base(Id, ItemClass, 0) {}

        public class Data
        {
            public string[] Segments { get; set; }
        }

        public static void Record(DataContext context, GdsSession gdsSession,
            System.Collections.Generic.IEnumerable<GdsFlightSegment> segments)
        {
            FastRecord(context, Id, ItemClass, gdsSession, new Data
            {
                Segments = segments?.Select(x => x.ToHumanString(false)).ToArray(),
            });
        }

        /// <summary>
        /// The title is fixed and does not read the payload.
        /// </summary>
        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Collected segments to recovery.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            if (data?.Segments == null) return null;
            // Lines are separated by CRLF.
            return string.Join("\r\n", data.Segments);
        }
    }
}
