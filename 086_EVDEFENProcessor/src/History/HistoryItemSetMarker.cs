/*
 * Defines history event 1011, an informational record that a marker was set. Callers write it
 * either synchronously through Event, which attaches the work item and the current history
 * session's processor details, or asynchronously through RecordAsync, which stores only the marker
 * and user name. ShowTitle reads the stored Data back and renders it as a one-line title.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;

namespace EVDEFEN.Processor.History
{
    /// <summary>
    /// Записывает событие установки маркера
    /// </summary>
    public class HistoryItemSetMarker : HistoryItemBase
    {
        /// <summary>
        /// This event number is passed both to the base constructor and to every recording call, so
        /// a written record and the item that renders it share one identifier.
        /// </summary>
        private const int Id = 1011;

        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        /// <inheritdoc />
        public HistoryItemSetMarker() : base(Id, ItemClass)
        {
        }

        public static void Event(DataContext context, WorkItem workItem, string sourceName, string marker, string userName)
        {
            // When the context has no history session, processor type and id are passed as null
            // and sourceName stands in for the processor name.
            Event(context, Id, ItemClass, workItem, context.HistorySession?.ProcessorType, context.HistorySession?.ProcessorId, context.HistorySession?.ProcessorName ?? sourceName, data: new Data { Marker = marker, UserName = userName });
        }

        public static Task RecordAsync(DataContext context, string marker, string userName, CancellationToken ct)
        {
            return FastRecordAsync(context, Id, ItemClass, data: new Data { Marker = marker, UserName = userName }, ct: ct);
        }

        /// <example>Tagged "ManuallyManagedByTgp20042024"</example>
        /// <example>Tagged "ManuallyManagedByTgp20042024" by {UserName}</example>
        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // The user is named only when stored data exists with a non-null UserName. For
            // example, Marker "X" with a null UserName gives Tagged "X", and a record with no data
            // gives Tagged "".
            return data is { UserName: not null } ? $"Tagged \"{data?.Marker}\" by {data?.UserName}" : $"Tagged \"{data?.Marker}\"";
        }

        public class Data
        {
            public required string Marker { get; set; }
            public required string UserName { get; set; }
        }
    }
}
