/*
 * Records that a has-ticket condition found no tickets at all on the reservation. Only the
 * condition id is stored, and the title is fixed. Record and RecordAsync write the same empty
 * Data, the latter through FastRecordAsync with a cancellation token.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions;

namespace EVDEFEN.Travel.DataFabric.History.Conditions;

public class HistoryItemHasTicketConditionNoTickets : HistoryItemConditionBase
{
    /// <summary>
    /// Used for both the base constructor and the record calls, so the two stay paired.
    /// </summary>
    private const int Id = 5030;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemHasTicketConditionNoTickets() : base(Id, ItemClass)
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
    /// Constant title; the event's data is not read.
    /// </summary>
    public override string ShowTitle(DataContext context,
                                     HistoryEvent historyEvent) =>
        "Reservation does not have any tickets.";

    /// <summary>
    /// No fields of its own; the inherited ConditionId is the whole payload.
    /// </summary>
    public class Data : DataBase
    {
    }
}
