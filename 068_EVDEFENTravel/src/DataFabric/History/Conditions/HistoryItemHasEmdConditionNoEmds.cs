/*
 * Records that a has-EMD condition found no EMDs on the reservation. The event stores only the
 * condition id and shows a fixed title. Record and RecordAsync store the same empty Data, the
 * second through FastRecordAsync with a cancellation token.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions;

namespace EVDEFEN.Travel.DataFabric.History.Conditions;

public class HistoryItemHasEmdConditionNoEmds : HistoryItemConditionBase
{
    /// <summary>
    /// The same value goes to the base constructor and to both record calls.
    /// </summary>
    private const int Id = 5148;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemHasEmdConditionNoEmds() : base(Id, ItemClass)
    {
    }

    public static void Record(DataContext context,
                              GdsSession gdsSession,
                              HasEmdCondition condition)
    {
        FastRecord(context,
                   Id,
                   ItemClass,
                   gdsSession,
                   new Data
                   {
                       ConditionId = condition.Id
                   });
    }

    public static async Task RecordAsync(DataContext context,
                              GdsSession gdsSession,
                              HasEmdCondition condition, CancellationToken ct)
    {
        await FastRecordAsync(context,
                   Id,
                   ItemClass,
                   gdsSession,
                   new Data
                   {
                       ConditionId = condition.Id
                   }, ct);
    }

    /// <summary>
    /// Constant title; nothing is read from the event.
    /// </summary>
    public override string ShowTitle(DataContext context,
                                     HistoryEvent historyEvent) =>
        "Reservation does not have any EMD.";

    /// <summary>
    /// Adds no fields; the inherited ConditionId is all that is stored.
    /// </summary>
    public class Data : DataBase
    {
    }
}
