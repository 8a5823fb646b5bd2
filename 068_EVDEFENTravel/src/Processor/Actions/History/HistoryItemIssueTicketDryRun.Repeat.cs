/*
 * Records a Warning with no session and no payload when processing runs in read-only mode and
 * tickets cannot be issued, and renders it with a fixed title.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    public class HistoryItemIssueTicketDryRun : HistoryItemBase
    {
        private const int Id = 5064;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

        public HistoryItemIssueTicketDryRun() : base(Id, ItemClass)
        {
        }

        /// <summary>
        /// Returns the created event so the caller can hold on to it; both the session and the data
        /// are null.
        /// </summary>
        public static HistoryEvent Record(DataContext context)
        {
            var historyEvent = HistoryItemBase.Record(context, Id, WorkHistoryItemClassEnum.Warning, null, null);
            return historyEvent;
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Processing is in read-only mode. Cannot issue tickets.";
        }
    }
}
