/*
 * Records and titles the history entry for when the multiple-tickets check cannot run because the
 * booking has no recent saved estimates or issued tickets. RecordAsync stores only the condition
 * id under event id 5472 as an Info item and passes no session descriptor. The Data payload has no
 * fields of its own, and the title is a fixed sentence.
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

public class HistoryItemHasMultiTicketsConditionNoLastPqs : HistoryItemConditionBase
{
    private const int Id = 5472;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemHasMultiTicketsConditionNoLastPqs() : base(Id, ItemClass)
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
        return
            "No recent saved estimates in the booking or issued tickets to perform the check.";
    }

    public class Data : DataBase
    {
    }
}
