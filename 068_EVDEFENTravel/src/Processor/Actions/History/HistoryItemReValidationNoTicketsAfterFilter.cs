/*
 * Records that no tickets were left to revalidate after a ticket filter was applied. Both Record
 * and RecordAsync turn the filter into its display text with GetDisplayName(0) and store only that
 * string. ShowDetails therefore shows the filter's text later without needing the TicketFilter
 * object. The title is a fixed sentence.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    public class HistoryItemReValidationNoTicketsAfterFilter : HistoryItemBase
    {
        const int Id = 5115;
        const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemReValidationNoTicketsAfterFilter()
            : base (Id, ItemClass)
        { }

        public class Data
        {
            /// <summary>
            /// Holds the filter's display name captured at record time, not the filter itself.
            /// </summary>
            public string Filter { get; set; }

            public Data()
            { }
        }

        public static HistoryEvent Record(
            DataContext context,
            GdsSession gdsSession,
            TicketFilter filter)
        {
            // Both overloads call GetDisplayName with the same argument 0, so the stored text
            // matches either way.
            return Record(
                context,
                Id,
                ItemClass,
                gdsSession,
                new Data { Filter = filter.GetDisplayName(0) });
        }

        public static Task<HistoryEvent> RecordAsync(
            DataContext context,
            GdsSession gdsSession,
            TicketFilter filter, CancellationToken ct = default)
        {
            return RecordAsync(
                context,
                Id,
                ItemClass,
                gdsSession,
                new Data { Filter = filter.GetDisplayName(0) }, ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "There are no tickets to revalidate after checking the condition.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // Returns the stored filter text, or null when no payload could be read.
            return data?.Filter;
        }
    }
}
