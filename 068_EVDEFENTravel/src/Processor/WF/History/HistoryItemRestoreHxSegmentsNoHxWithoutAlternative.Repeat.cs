/*
 * Records an informational history event that lists flight segments and schedule changes, and
 * renders them back as a two-section text report. Record turns each segment and schedule change
 * into a string with ToHumanString(false) when the event is recorded, so Data holds only strings.
 * ShowDetails later reads that stored Data and prints the two lists under their headings.
 */
using System.Linq;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemRestoreHxSegmentsNoHxWithoutAlternative : HistoryItemBase
    {
        private const int Id = 3163;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemRestoreHxSegmentsNoHxWithoutAlternative() : base(Id, ItemClass, 0) {}

        public class Data
        {
            public string[] Segments { get; set; }
            public string[] ScheduleChanges { get; set; }
        }

        public static void Record(DataContext context, GdsSession gdsSession,
            System.Collections.Generic.IEnumerable<GdsFlightSegment> allSegments,
            System.Collections.Generic.IEnumerable<GdsScheduleChangeEx> scheduleChanges)
        {
            // Both arrays are built here, before recording, so the stored event does not depend on
            // the segment or schedule change objects later on.
            FastRecord(context, Id, ItemClass, gdsSession, new Data
            {
                Segments = allSegments?.Select(x => x.ToHumanString(false)).ToArray(),
                ScheduleChanges = scheduleChanges?.Select(x => x.ToHumanString(false)).ToArray(),

            });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "No segments with HX status and no alternatives.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            // Details need both arrays: if either one is null the result is null, even when the
            // other has entries. Empty arrays still pass this check and print just the headings.
            if (data?.Segments == null || data?.ScheduleChanges == null) return null;
            
            
            var sb = new StringBuilder().AppendLine("Segments with HX:");
            foreach (var item in data.Segments)
            {
                sb.AppendLine(item);
            }
            
            // A blank line separates the segment section from the schedule change section.
            sb.AppendLine().AppendLine("Schedule changes:");
            foreach (var item in data.ScheduleChanges)
            {
                sb.AppendLine(item);
            }
            return sb.ToString();
        }
    }
}
