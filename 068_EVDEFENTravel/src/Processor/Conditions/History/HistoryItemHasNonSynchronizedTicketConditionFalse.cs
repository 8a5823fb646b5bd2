/*
 * Records and titles the history entry for when no unsynchronized tickets in active state are
 * found. RecordAsync stores just the condition id under event id 5325 as an Info item and passes
 * no session descriptor. The empty Data type carries nothing further, and the title is a fixed
 * sentence.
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

public class HistoryItemHasNonSynchronizedTicketConditionFalse : HistoryItemConditionBase
{
    private const int Id = 5325;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemHasNonSynchronizedTicketConditionFalse() : base(Id, ItemClass)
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
        return "Non synchronized tickets in active state are not found.";
    }

    public class Data : DataBase
    {
    }
}
