/*
 * Records and renders a warning that a ticket filter condition left no tickets to process. Only
 * the filter's display name is stored, and ShowDetails returns it as the whole detail text.
 */
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.Processor.History;
using Conditions = EVDEFEN.Travel.Processor.Conditions;
using BrivoLio;
using BrivoLio.History;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class HistoryItemStartTicketSchemeNoTicketsAfterFilter : HistoryItemBase
{
    private const int Id = 5333;

    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

    public HistoryItemStartTicketSchemeNoTicketsAfterFilter()
        : base(Id, ItemClass)
    {
    }

    public class Data
    {
        public string Filter { get; set; }
    }

    /// <summary>
    /// A null filter stores a null name rather than failing.
    /// </summary>
    public static Task<HistoryEvent> RecordAsync(DataContext context, Conditions.TicketConditions.TicketFilter filter,
    CancellationToken ct = default)
        => RecordAsync(context, Id, ItemClass, null, new Data { Filter = filter?.GetDisplayName() }, ct);

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        => "There are no tickets to start processing after checking the condition.";

    /// <summary>
    /// Null when the payload is missing or no filter name was stored.
    /// </summary>
    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        => GetData<Data>(historyEvent)?.Filter;
}
