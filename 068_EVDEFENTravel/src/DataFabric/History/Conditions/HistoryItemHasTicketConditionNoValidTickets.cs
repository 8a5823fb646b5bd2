/*
 * Records that a has-ticket condition found no valid tickets on the reservation. The event stores
 * only the condition id and renders a fixed title. Record and RecordAsync write the same empty
 * Data, the second awaiting FastRecordAsync with a token.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions;

namespace EVDEFEN.Travel.DataFabric.History.Conditions;

public class HistoryItemHasTicketConditionNoValidTickets : HistoryItemConditionBase
{
    /// <summary>
    /// Shared by the constructor and both record calls; changing one alone would split recording
    /// from display.
    /// </summary>
    private const int Id = 5031;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemHasTicketConditionNoValidTickets() : base(Id, ItemClass)
    {
    }

    public static void Record(DataContext context,
                              GdsSession gdsSession,
                              HasTicketCondition condition)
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
                              HasTicketCondition condition, CancellationToken ct)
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
    /// Title text is constant and independent of stored data.
    /// </summary>
    public override string ShowTitle(DataContext context,
                                     HistoryEvent historyEvent) =>
        "Reservation does not have any valid tickets.";

    /// <summary>
    /// Adds nothing beyond the inherited ConditionId.
    /// </summary>
    public class Data : DataBase
    {
    }
}
