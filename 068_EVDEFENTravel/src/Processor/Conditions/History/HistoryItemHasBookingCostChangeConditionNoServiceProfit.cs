/*
 * Records and displays an informational history entry, with id 7120, noting that a
 * booking-cost-change condition ran without the system lowering the booking cost. RecordAsync
 * stores only the condition's id through HistoryItemBase.FastRecordAsync. ShowTitle returns fixed
 * text and never reads the stored data.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Conditions.History;

public class HistoryItemHasBookingCostChangeConditionNoServiceProfit : HistoryItemConditionBase
{
    private const int Id = 7120;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemHasBookingCostChangeConditionNoServiceProfit()
        : base(Id, ItemClass)
    {
    }

    /// <summary>
    /// Id and ItemClass are the same constants given to the base constructor, so recorded events
    /// and this display class share one identity.
    /// </summary>
    public static Task RecordAsync(DataContext context, GdsSession gdsSession, HasBookingCostChangeCondition condition, CancellationToken ct) =>
        HistoryItemBase.FastRecordAsync(
            context,
            Id,
            ItemClass,
            gdsSession,
            new HistoryItemHasBookingCostChangeConditionNoServiceProfit.Data()
            {
                ConditionId = condition.Id
            },
            ct
        );

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent) =>
        "The system did not optimize the cost of the reservation when processing according to this scheme.";

    public class Data : HistoryItemConditionBase.DataBase
    {
    }
}
