/*
 * Records a Warning entry (identifier 5129) for a reservation whose flight was cancelled with no
 * new alternative, storing the schedule changes and the statuses treated as ready to fly. Unlike
 * the neighbouring items, it takes an IExternalSessionDescriptor instead of a GdsSession.
 * ShowDetails prints one line per change, followed by an optional status block.
 */
using System.Threading;
using System.Threading.Tasks;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;
using BelbeRix;

namespace EVDEFEN.Travel.Processor.Actions.History
{
	public class HistoryItemAcceptScheduleChangesNoAlternative: HistoryItemBase
    {
        private const int Id = 5129;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

        public HistoryItemAcceptScheduleChangesNoAlternative() : base(Id, ItemClass) { }

        public static void Record(DataContext context, IExternalSessionDescriptor session, string[] readyToFlightStatuses, GdsScheduleChangeEx[] scheduleChanges)
        {
            FastRecord(context, Id, ItemClass, session, new Data {ReadyToFlightStatuses = readyToFlightStatuses, ScheduleChanges = scheduleChanges});
        }

        public static Task RecordAsync(DataContext context, IExternalSessionDescriptor session, string[] readyToFlightStatuses, GdsScheduleChangeEx[] scheduleChanges, CancellationToken ct = default)
        {
            return FastRecordAsync(context, Id, ItemClass, session, new Data {ReadyToFlightStatuses = readyToFlightStatuses, ScheduleChanges = scheduleChanges}, ct);
        }

        public class Data
        {
            /// <summary>
            /// Status codes listed at the end of the details; null or empty leaves that block out.
            /// </summary>
            public string[] ReadyToFlightStatuses { get; set; }
            public GdsScheduleChangeEx[] ScheduleChanges { get; set; }
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Reservation has cancelled flight without new alternative";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            if (data == null) return null;

            var info = new StringBuilder();
            foreach (var scheduleChange in data.ScheduleChanges)
            {
                // Each change is rendered by its own ToHumanString on a separate line.
                info.AppendLine(scheduleChange.ToHumanString());
            }

            // The ?. together with > 0 is false for both null and empty arrays. The status block
            // therefore appears only with at least one status: a blank line, then the header, then
            // the statuses joined via JoinLiterary with " and ". Because the header is added with
            // Append, the statuses follow it on the same line.
            if (data.ReadyToFlightStatuses?.Length > 0) info.AppendLine().Append("Ready to flight statuses:").AppendLine(data.ReadyToFlightStatuses.JoinLiterary(" and "));

            return info.ToString();
        }
    }
}
