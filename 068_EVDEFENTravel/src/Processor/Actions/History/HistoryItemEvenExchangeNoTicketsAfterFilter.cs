/*
 * Records a fatal history event when the ticket filter of an even exchange leaves no tickets. It
 * stores only the filter's display name and shows it as the details text.
 */
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using BrivoLio;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;
using WorkHistoryItemClassEnum = BrivoLio.History.WorkHistoryItemClassEnum;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class HistoryItemEvenExchangeNoTicketsAfterFilter: HistoryItemBase
{
    private const int Id = 5116;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Fatal;

    public HistoryItemEvenExchangeNoTicketsAfterFilter()
        : base(Id, ItemClass)
    { }

    public class Data
    {
        public string Filter    { get; set; }
    }

    public static HistoryEvent Record(DataContext context,
                                      GdsSession  gdsSession,
                                      TicketFilter filter)
    {
        // Only the display name string is kept, not the TicketFilter itself; a null filter stores
        // a null name.
        return Record(context, Id, ItemClass, gdsSession, new Data
        {
            Filter    = filter?.GetDisplayName()
        });
    }

    /// <summary>
    /// Builds the same Data as Record and passes the cancellation token through to the base
    /// RecordAsync.
    /// </summary>
    public static Task<HistoryEvent> RecordAsync(DataContext context,
                                      GdsSession  gdsSession,
                                      TicketFilter filter, CancellationToken ct = default)
    {
        return RecordAsync(context, Id, ItemClass, gdsSession, new Data
        {
            Filter    = filter?.GetDisplayName()
        }, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "There are no tickets to even exchange after checking the condition."; // Invariant because it never used.
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        Data data = GetData<Data>(historyEvent);

        // Returns the stored name, or null when there is no data or no filter was given.
        return data?.Filter;
    }
}
