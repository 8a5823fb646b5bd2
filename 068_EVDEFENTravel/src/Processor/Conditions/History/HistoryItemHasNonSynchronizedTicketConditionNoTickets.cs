/*
 * Records and titles the history entry for when the unsynchronized-ticket check finds no tickets
 * at all. RecordAsync stores only the condition id under event id 5323 as an Info item and passes
 * no session descriptor, and the title is the fixed text "No tickets".
 */
using Newtonsoft.Json;
using BrivoLio;
using BrivoLio.History;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Conditions.History;

public class HistoryItemHasNonSynchronizedTicketConditionNoTickets : HistoryItemConditionBase
{
    private const int Id = 5323;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemHasNonSynchronizedTicketConditionNoTickets() : base(Id, ItemClass)
    {
    }

    public static Task RecordAsync(DataContext context, HasNonSynchronizedTicketCondition condition, CancellationToken ct)
    {
        var value = new Data
        {
            ConditionId = condition.Id
        };
        return FastRecordAsync(context, Id, ItemClass, null, value, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "No tickets.";
    }

    public class Data : DataBase
    {
    }
}
