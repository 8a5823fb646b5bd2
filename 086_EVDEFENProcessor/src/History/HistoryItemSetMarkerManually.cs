/*
 * Defines history event 1012 for a marker set by hand. Event writes it synchronously with the work
 * item and the session's processor details, and ShowTitle renders the stored marker and user
 * together with the processor name from the event's own history session.
 */
using BrivoLio;
using BrivoLio.History;

namespace EVDEFEN.Processor.History
{
    /// <summary>
    /// Записывает событие ручной установки маркера
    /// </summary>
    public class HistoryItemSetMarkerManually : HistoryItemBase
    {
        private const int Id = 1012;

        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        /// <inheritdoc />
        public HistoryItemSetMarkerManually() : base(Id, ItemClass)
        {
        }

        public static void Event(DataContext context, WorkItem workItem, string sourceName, string marker, string userName)
        {
            // Without a history session, processor type and id are null and sourceName is used as
            // the processor name.
            Event(context, Id, ItemClass, workItem, context.HistorySession?.ProcessorType, context.HistorySession?.ProcessorId, context.HistorySession?.ProcessorName ?? sourceName, data: new Data { Marker = marker, UserName = userName });
        }

        /// <example>«Manually tagged "ManuallyManagedByTgp20042024" by {UserName} from "tgp_on_site"»</example>
        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // Unlike the plain marker title, the user slot is always printed. Missing data or a
            // missing session leaves those slots empty, as in Manually tagged "" by  from "".
            return $"Manually tagged \"{data?.Marker}\" by {data?.UserName} from \"{historyEvent.GetHistorySession(context)?.ProcessorName}\"";
        }

        public class Data
        {
            public required string Marker { get; set; }
            public required string UserName { get; set; }
        }
    }
}
