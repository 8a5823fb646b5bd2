/*
 * Records the flight segments from a historical snapshot for a codeshare condition as a Debug
 * history event with id 7133, and renders that event back as text. Record and RecordAsync build
 * the same Data payload and pass it to FastRecord or FastRecordAsync with no session descriptor.
 * ShowTitle and ShowDetails read the payload back through GetData and format it.
 */
using System.Linq;
using Newtonsoft.Json;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using BelbeRix.Html;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Processor.Rules;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.EmdConditions;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
    public class HistoryItemCodeshareConditionSnapshotSegments : HistoryItemConditionBase
    {
        /// <summary>
        /// Id and ItemClass go both to the base constructor and to each FastRecord call in this
        /// class, so the two places must stay in step.
        /// </summary>
        private const int Id = 7133;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug;

        public HistoryItemCodeshareConditionSnapshotSegments() : base(Id,ItemClass)
        {
        }

        public static void Record(DataContext context, CodeshareCondition condition,SnapshotFlightSegment[] segments)
        {
            // Title is stored only when CanFindConditionInScheme returns false. Otherwise it stays
            // null, and ShowTitle gets the title through GetTitle with the event's scheme.
            FastRecord(context, Id, ItemClass, null, new Data
            {
                ConditionId = condition.Id,
                Title = CanFindConditionInScheme(context, condition.Id) ? null : condition.DisplayName.Truncate(75),
                Segments = segments,
            });
        }

        /// <summary>
        /// Builds the same payload as Record and passes the cancellation token on to
        /// FastRecordAsync.
        /// </summary>
        public static async Task RecordAsync(DataContext context, CodeshareCondition condition,SnapshotFlightSegment[] segments, CancellationToken ct)
        {
            await FastRecordAsync(context, Id, ItemClass, null, new Data
            {
                ConditionId = condition.Id,
                Title = CanFindConditionInScheme(context, condition.Id) ? null : condition.DisplayName.Truncate(75),
                Segments = segments,
            }, ct);
        }

        public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // If data is null, the title interpolates as empty, which gives: Segments data from
            // historical snapshot for "".
            var title = data?.GetTitle(scheme: historyEvent.GetScheme(context));
            return $"Segments data from historical snapshot for \"{title}\".";
        }

        public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // Returns null when there is no data or when Segments is null or empty. Otherwise it
            // writes one ToHumanString line per segment, joined with \n; for example, three
            // segments give three lines.
            return (data is { Segments.Length: > 0 })
                ? string.Join("\n", data.Segments.Select(x => x.ToHumanString()))
                : null;
        }

        public class Data: DataBase
        {
            /// <summary>
            /// The segments.
            /// </summary>
            public SnapshotFlightSegment[]? Segments { get; set; }
        }
    }
}
