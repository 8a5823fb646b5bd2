/*
 * Records and renders a trace history entry, id 5049, noting that a reservation had no current
 * price while a booking condition was evaluated. Data adds nothing to the base payload, which
 * carries the condition id. The class overrides only ShowTitle, which puts the condition title in
 * front when GetTitle yields one.
 */
using BrivoLio;
using BrivoLio.History;
using BrivoLio.TextTemplates;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions;

namespace EVDEFEN.Travel.Processor.History
{
    public class HistoryItemIsRebookPossibleNoCurrentPrice : HistoryItemConditionBase
{
    private const int Id = 5049;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Trace;

    public HistoryItemIsRebookPossibleNoCurrentPrice() : base(Id, ItemClass) { }

    public new class Data : HistoryItemConditionBase.DataBase  { }

    public static void Record(DataContext context, GdsSession gdsSession, GdsBookingCondition condition)
    {
        FastRecord(context, Id, ItemClass, gdsSession, new Data()
        {
            ConditionId = condition.Id,
        });
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        var pre = data?.GetTitle(historyEvent.GetScheme(context), 80);
        // With no payload or no title, the message stands alone.
        return pre == null ? "No current price for reservation!" : pre + ": No current price for reservation!"; 
    }
}
}
