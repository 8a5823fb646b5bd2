/*
 * Records and titles the history entry for when the multiple-tickets check finds no passenger
 * holding more than one ticket. RecordAsync stores only the condition id under event id 5474 as an
 * Info item and passes no session descriptor. The empty Data type adds nothing further, and the
 * title is a fixed sentence.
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

public class HistoryItemHasMultiTicketsConditionFalse : HistoryItemConditionBase
{
    private const int Id = 5474;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemHasMultiTicketsConditionFalse() : base(Id, ItemClass)
    {
    }

    public static Task RecordAsync(DataContext context, HasMultiTicketsCondition condition, CancellationToken ct)
    {
        var value = new Data
        {
            ConditionId = condition.Id
        };
        return FastRecordAsync(context, Id, ItemClass, null, value, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Multiple Tickets not found.";
    }

    public class Data : DataBase
    {
    }
}
