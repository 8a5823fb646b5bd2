/*
 * Records the schedule changes seen while restoring HX segments as readable strings, and shows
 * them back one per line. Record converts each change with ToHumanString(false) when the event is
 * recorded and stores only the strings in Data.Info. ShowDetails joins them together.
 */
using System.Linq;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemRestoreHxSegmentsNoScWithoutAlternative : HistoryItemBase
    {
        private const int Id = 3162;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemRestoreHxSegmentsNoScWithoutAlternative() : base(Id, ItemClass, 0) {}

        public class Data
        {
            public string[] Info { get; set; }
        }

        public static void Record(DataContext context, GdsSession gdsSession,
            System.Collections.Generic.IEnumerable<GdsScheduleChangeEx> scheduleChanges)
        {
            FastRecord(context, Id, ItemClass, gdsSession, new Data
            {
                Info = scheduleChanges?.Select(x => x.ToHumanString(false)).ToArray(),
            });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "No schedule changes without alternatives for restoring HX segments.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            if (data?.Info == null) return null;
            // Lines are joined with CR LF, with no newline after the last line.
            return string.Join("\r\n", data.Info);
        }
    }
}
