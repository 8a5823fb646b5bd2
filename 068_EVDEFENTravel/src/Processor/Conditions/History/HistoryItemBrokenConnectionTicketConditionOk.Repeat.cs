/*
 * Records a satisfied Minimum Connecting Time ticket condition as an Info event carrying only the
 * condition Id, displayed with a fixed title and no details override.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;

namespace EVDEFEN.Travel.Processor.Conditions.History;

public class HistoryItemBrokenConnectionTicketConditionOk : HistoryItemConditionBase
{
    private const int Id = 7103;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemBrokenConnectionTicketConditionOk() : base(Id, ItemClass)
    {
    }

    public static void Record(DataContext context, GdsSession gdsSession, BrokenConnectionTicketCondition condition)
    {
        FastRecord(context, Id, ItemClass, gdsSession, new Data
        {
            ConditionId = condition.Id
        });
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Minimum Connecting Time condition is satisfied.";
    }

    /// <summary>
    /// Data declares no fields of its own; it still gives the event the DataBase part with its
    /// ConditionId.
    /// </summary>
    public class Data : HistoryItemConditionBase.DataBase
    {
    }
}
