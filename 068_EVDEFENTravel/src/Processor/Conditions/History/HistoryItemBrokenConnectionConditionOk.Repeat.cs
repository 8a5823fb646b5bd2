/*
 * Records a satisfied Minimum Connecting Time condition as an Info event whose only payload is the
 * condition Id, and shows it under a fixed title with no details override.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Conditions.History;

public class HistoryItemBrokenConnectionConditionOk : HistoryItemConditionBase
{
    private const int Id = 7036;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemBrokenConnectionConditionOk() : base(Id, ItemClass)
    {
    }

    public static void Record(DataContext context, GdsSession gdsSession, BrokenConnectionCondition condition)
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
    /// Data adds no fields; it is still needed so that the event carries the DataBase part with its
    /// ConditionId.
    /// </summary>
    public class Data : HistoryItemConditionBase.DataBase
    {
    }
}
