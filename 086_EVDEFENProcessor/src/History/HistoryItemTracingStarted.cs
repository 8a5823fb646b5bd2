/*
 * Defines history event 1112, written when processing tracing is switched on. RecordAsync stores
 * only the tracing end time. ShowTitle returns a fixed sentence, and ShowDetails turns the stored
 * end time into an explanation of which executions are traced.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;

namespace EVDEFEN.Processor.History
{
    /// <summary>
    /// Записывает событие включения трассировки
    /// </summary>
    public class HistoryItemTracingStarted : HistoryItemBase
    {
        private const int Id = 1112;

        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        /// <inheritdoc />
        public HistoryItemTracingStarted() : base(Id, ItemClass)
        {
        }

        public static Task RecordAsync(DataContext context, DateTime tracingEnd, CancellationToken ct)
        {
            return FastRecordAsync(context, Id, ItemClass, data: new Data { TracingEnd = tracingEnd }, ct: ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // The title is identical for every record, whatever data is stored.
            return "Processing trace started.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // Without stored data, no details are shown.
            if (data == null) return null;
            // The end time is formatted with ToSmartStringUtc without a culture argument, unlike
            // the scheme-instance stop titles, which pass the United Kingdom culture.
            return $"Tracing is enabled for executions initiated up to {data.TracingEnd.ToSmartStringUtc()} and will persist until the processing cycle is complete.";
        }

        public class Data
        {
            /// <summary>
            /// The property is init-only, so it can be set only while the object is created, as
            /// RecordAsync does.
            /// </summary>
            public DateTime TracingEnd { get; init; }
        }
    }
}
