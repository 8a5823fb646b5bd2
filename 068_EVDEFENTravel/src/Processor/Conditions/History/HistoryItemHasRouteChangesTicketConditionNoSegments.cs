/*
 * Records and renders an Info history entry for a HasRouteChangesTicketCondition that had no base
 * segments to compare against. Its Data payload adds nothing to DataBase, so RecordAsync stores
 * only the condition id along with the GDS session. ShowTitle returns a fixed message without
 * reading the event.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Conditions.History;

public class HistoryItemHasRouteChangesTicketConditionNoSegments : HistoryItemConditionBase
  {
    private const int Id = 7092;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public class Data : DataBase
    {
    }

    public HistoryItemHasRouteChangesTicketConditionNoSegments() : base(Id, ItemClass)
    {
    }

    public static Task RecordAsync(DataContext context, GdsSession gdsSession,
      HasRouteChangesTicketCondition condition, CancellationToken ct)
    {
      return FastRecordAsync(context, Id, ItemClass,
        gdsSession, new Data
        {
          ConditionId = condition.Id,
        }, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
      return "There are no base segments to compare.";
    }
  }
